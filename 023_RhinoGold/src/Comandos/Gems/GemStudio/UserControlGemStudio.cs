/*
 * Provides the gem-editing panel: it fills template and material pickers from the libraries,
 * writes the sizes of the gem being edited into numeric fields and reads them back as a GemSize,
 * and adds finished gems to the active Rhino document with the selected material. Two lists are
 * shared across these steps: gemSelection holds document gems being edited along with their
 * originals, and createdGemObjects holds every gem this panel added. Adding a gem registers it in
 * both lists. When the panel is closed without committing, KillControl uses those lists to put
 * edited originals back and delete the added gems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Runtime;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.GemStudio
{
    public partial class UserControlGemStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// When this is non-null, a point input is treated as still running, and KillControl sends
        /// Enter to end it before tearing down.
        /// </summary>
        private GetPoint pointPicker;
        private readonly MeshingParameters meshingParameters = MeshingParameters.Smooth;
        private Gem gem;
        private bool isUpdating;
        /// <summary>
        /// Gems being edited, each paired with its original object. Its first item, if any, is the
        /// gem whose sizes the controls show, and its Material selects the material combo entry.
        /// </summary>
        private GemEditSet gemSelection;
        private ActivationState activationState;
        /// <summary>
        /// Every gem added through AddGemToDocument, whether or not it was also put into
        /// gemSelection. KillControl deletes all of them on cancel.
        /// </summary>
        private List<GemObject> createdGemObjects;
        private bool isCancelled;
        private Guid gemObjectId;
        private bool isFinished;
        private DisplayMaterial displayMaterial;

        private ButtonX helpButton;
        private ButtonX cancelButton;
        private ButtonX okButton;
        private GemComboBox materialComboBox;
        private GroupPanel parametersGroupPanel;
        internal System.Windows.Forms.Panel crownHeightPanel;
        internal System.Windows.Forms.NumericUpDown CrownHeightNumeric;
        internal System.Windows.Forms.Label crownHeightLabel;
        internal System.Windows.Forms.Panel tableXPanel;
        internal System.Windows.Forms.NumericUpDown TableWidthNumeric;
        internal System.Windows.Forms.Label tableXLabel;
        internal System.Windows.Forms.Panel caratsPanel;
        internal System.Windows.Forms.NumericUpDown WeightNumeric;
        internal System.Windows.Forms.Label caratsLabel;
        internal System.Windows.Forms.Panel girdleThicknessPanel;
        internal System.Windows.Forms.NumericUpDown GirdleThicknessNumeric;
        internal System.Windows.Forms.Label girdleThicknessLabel;
        internal System.Windows.Forms.Panel LoadingPanel;
        internal System.Windows.Forms.NumericUpDown GirdleYNumeric;
        internal System.Windows.Forms.Label widthLabel;
        internal System.Windows.Forms.Panel tableYPanel;
        internal System.Windows.Forms.NumericUpDown TableLengthNumeric;
        internal System.Windows.Forms.Label tableYLabel;
        internal System.Windows.Forms.Panel lengthPanel;
        internal System.Windows.Forms.NumericUpDown GirdleXNumeric;
        internal System.Windows.Forms.Label lengthLabel;
        internal System.Windows.Forms.Panel pavilionDepthPanel;
        internal System.Windows.Forms.NumericUpDown PavilionHeightNumeric;
        internal System.Windows.Forms.Label pavilionDepthLabel;
        internal System.Windows.Forms.Panel depthPanel;
        internal System.Windows.Forms.NumericUpDown TotalDepthNumeric;
        internal System.Windows.Forms.Label depthLabel;
        private GroupPanel templateGroupPanel;
        private GemComboBox templateComboBox;
        private SuperTooltip superTooltip;
        private ButtonX insertToPlaneOriginButton;
        private ButtonItem insertPickPointItem;
        private ButtonX addGemPresetButton;
        private ItemContainer pickPointContainer;
        private ButtonItem pickPointOnObjectsItem;
        private ButtonItem pickPointOnCurveItem;
        private ItemContainer selectPointsContainer;
        private ButtonItem selectPointsItem;
        private ButtonItem selectPointsOnSurfaceItem;
        private ButtonItem saveItem;
        private System.Windows.Forms.TableLayoutPanel contentTableLayout;
        private System.Windows.Forms.TableLayoutPanel optionsTableLayout;
        private System.Windows.Forms.Panel bottomPanel;
        private DevComponents.DotNetBar.Controls.Line topLine;
        private DevComponents.DotNetBar.Controls.Line bottomLine;
        private System.Windows.Forms.PictureBox gemIconPictureBox1;
        private System.Windows.Forms.PictureBox gemIconPictureBox2;
        private System.Windows.Forms.PictureBox gemIconPictureBox3;
        private System.Windows.Forms.PictureBox gemIconPictureBox4;
        private System.Windows.Forms.PictureBox gemIconPictureBox5;
        private System.Windows.Forms.PictureBox gemIconPictureBox6;
        private System.Windows.Forms.PictureBox gemIconPictureBox7;
        private System.Windows.Forms.PictureBox gemIconPictureBox8;
        private System.Windows.Forms.PictureBox gemIconPictureBox9;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel rowLayoutPanel9;
        private System.Windows.Forms.Panel viewportPanel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Picks the display material from the default gem material in settings, then the library's
        /// first gem material, and falls back to plain dark gray when both are null.
        /// </summary>
        public UserControlGemStudio()
            : base(Common.comGemStudio)
        {
            this.InitializeComponent();
            this.SetLocalizedTexts();
            var mat = RhinoGoldSettings.Settings.DefaultGemMaterial ?? Kernel.LibraryMaterial.GetFirstGemMaterial();
            displayMaterial = mat == null
                ? new DisplayMaterial(Color.DarkGray)
                : mat.GetDisplayMaterial();
        }
        /// <summary>
        /// With addToDoc false, this undoes the session: edited gems revert to their originals and
        /// added gems are removed. With addToDoc true, only the common shutdown runs. The base
        /// KillControl is called in both cases, after the rollback.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // An unfinished point pick is completed with an Enter keystroke so it does not keep
            // waiting for input after the panel goes away.
            if (pointPicker != null)
                Rhino.RhinoApp.SendKeystrokes("\r", true);

            EndEditing();
            isFinished = true;
            if (!addToDoc)
            {
                isCancelled = true;

                if (gemSelection != null || createdGemObjects != null)
                {
                    if (gemSelection?.Items != null && gemSelection.Items.Any())
                    {
                        var historyList = new List<Guid>(gemSelection.Items.Count);
                        foreach (var rGold in gemSelection.Items)
                        {
                            try
                            {
                                // Items never changed are left untouched, so only modified gems
                                // are replaced and passed to history.
                                if (!rGold.HasBeenEdit)
                                    continue;

                                // Replaces the document object with its stored original, restoring
                                // the geometry it had before editing. A DocumentCollectedException
                                // for one item is swallowed, so the loop continues with the
                                // others.
                                RhinoDoc.ActiveDoc.Objects.Replace(
                                        new ObjRef(rGold.OriginalGemObject),
                                        rGold.OriginalGemObject);

                                historyList.Add(rGold.OriginalGemObject.Id);
                            }
                            catch (DocumentCollectedException)
                            {
                            }
                        }
                        // Runs content history once for all restored ids rather than once per
                        // object.
                        ContentManager.RunHistory(RhinoDoc.ActiveDoc, historyList);
                    }

                    if (createdGemObjects != null)
                    {
                        if (createdGemObjects.Any())
                        {
                            foreach (var gemObj in createdGemObjects)
                            {
                                try
                                {
                                    var findIt = RhinoDoc.ActiveDoc.Objects.Find(gemObj.Id);
                                    if (findIt != null)
                                    {
                                        // Each created gem is made visible before it is deleted.
                                        // Any exception is swallowed per object, so one failing
                                        // deletion does not stop the rest of the cleanup.
                                        RhinoDoc.ActiveDoc.Objects.Show(findIt.Id, true);
                                        RhinoDoc.ActiveDoc.Objects.Delete(findIt, true);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }
            base.KillControl(addToDoc);
        }
        private void SetLocalizedTexts()
        {
            this.caratsLabel.Text = Localize.sCarats;
            this.lengthLabel.Text = Localize.sXLengthMM;
            this.widthLabel.Text = Localize.sY__Width___mm;
            this.depthLabel.Text = Localize.sZ__Depth_total___mm;
            this.crownHeightLabel.Text = Localize.sCrown_height;
            this.girdleThicknessLabel.Text = Localize.sGirdle_thickness;
            this.tableXLabel.Text = Localize.sX__Table;
            this.tableYLabel.Text = Localize.sY__Table;
            this.saveItem.Text = Localize.sSave;
            this.pavilionDepthLabel.Text = Localize.sPavilion_depth;
            this.SetTopic(Localize.sGemStudio);
            // The tooltip stays up for 5000 ms and appears after 500 ms. ShowAlways lets it show
            // even when the control is not focused.
            var tooltip1 = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tooltip1.SetToolTip(this.okButton, Localize.sOK);
            tooltip1.SetToolTip(this.helpButton, Localize.sHelp);
            tooltip1.SetToolTip(this.cancelButton, Localize.sCancel);
            tooltip1.SetToolTip(this.insertToPlaneOriginButton, Localize.toolbuttonXInsertToPlaneOrigin);
            tooltip1.SetToolTip(this.addGemPresetButton, Localize.toolbuttonXAddSelectGemPreset);

            this.insertPickPointItem.Tooltip = Localize.sInsertPickPoint;
            this.pickPointOnObjectsItem.Tooltip = Localize.sPickPointOnObjects;
            this.pickPointOnCurveItem.Tooltip = Localize.sPick_a_point_on_curve;
            this.selectPointsItem.Tooltip = Localize.sSelect_points;
            this.selectPointsOnSurfaceItem.Tooltip = Localize.sSelectPointsOnSurface;
        }

        /// <summary>
        /// Unlike KillControl, this defaults addToDoc to false, so a bare Close() runs the cancel
        /// path and rolls back edits and added gems.
        /// </summary>
        public void Close(bool addToDoc = false)
        {
            KillControl(addToDoc);
        }
        /// <summary>
        /// The combo is cleared first, so repeated calls do not duplicate entries. An empty or
        /// missing template list shows a message and leaves the combo empty.
        /// </summary>
        private void LoadGemTemplates()
        {
            this.templateComboBox.Items.Clear();
            if (Kernel.LibraryGemTemplates.GemTemplateList == null || Kernel.LibraryGemTemplates.GemTemplateList.Count < 1)
            {
                Dialogs.ShowMessageBox(Localize.sGem_Templates_not_found, Localize.AplicationTitle);
                return;
            }
            if (Kernel.LibraryGemTemplates.GemTemplateList != null)
                foreach (var gemTemplate in Kernel.LibraryGemTemplates.GemTemplateList)
                {
                    Bitmap thumbNail = null;
                    if (gemTemplate.Thumbnail != null && gemTemplate.Thumbnail.Any())
                    {
                        // Only the first thumbnail image is used, padded by a 4-pixel dark gray
                        // margin. MakeTransparent with no argument makes the color of the bitmap's
                        // bottom-left pixel transparent.
                        thumbNail = Graphical.AddMarginToBitmap(gemTemplate.Thumbnail.FirstOrDefault(), 4, Color.DarkGray);
                        thumbNail.MakeTransparent();
                    }

                    // The template ID is stored in Tag. UpdateControlsFromGem compares it as a
                    // string to find the entry for a gem's template.
                    var item = new DevComponents.Editors.ComboItem(gemTemplate.Name, thumbNail)
                    {
                        Tag = gemTemplate.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };
                    this.templateComboBox.Items.Add(item);
                }

        }

        /// <summary>
        /// Returns false only when the library has no materials and resetting the user folder
        /// fails. In that case the panel has already been closed without committing. After a
        /// successful reset the library is read again.
        /// </summary>
        private bool LoadMaterials()
        {
            this.materialComboBox.Items.Clear();
            var materials = Kernel.LibraryMaterial.RhinoGoldMaterials;
            if (materials == null || materials.Count == 0)
            {
                if (!UserFolder.ExecuteResetUserFolder(true))
                {
                    KillControl(false);
                    return false;
                }
                materials = Kernel.LibraryMaterial.RhinoGoldMaterials;
            }

            foreach (var material in materials)
            {
                if (material == null)
                    continue;
                // Only gem materials are listed; metals and other materials are skipped.
                if (!material.IsGem())
                    continue;

                // Each icon is rescaled to 40 by 40 pixels for the combo list.
                var bitmap = new System.Drawing.Bitmap(material.Icon, new System.Drawing.Size(40, 40));
                var item = new DevComponents.Editors.ComboItem(material.Name, bitmap)
                {
                    Tag = material.ID,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    BackColor = Color.White
                };
                this.materialComboBox.Items.Add(item);
            }
            return true;
        }


        /// <summary>
        /// Matches the selected combo item to a library material by comparing ID strings. It
        /// returns null when the library is empty. When nothing is selected or no ID matches, it
        /// falls back to the default gem material from settings, then the first gem material.
        /// </summary>
        private RhinoGoldMaterial GetSelectedMaterial()
        {
            var comboItem = this.materialComboBox.SelectedItem as DevComponents.Editors.ComboItem;
            var materials = Kernel.LibraryMaterial.RhinoGoldMaterials;
            if (materials == null || materials.Count == 0)
                return null;

            foreach (var mat in materials)
            {
                if (mat == null)
                    continue;
                if (comboItem != null && comboItem.Tag.ToString() == mat.ID.ToString())
                    return mat;
            }
            return RhinoGoldSettings.Settings.DefaultGemMaterial ?? Kernel.LibraryMaterial.GetFirstGemMaterial();
        }

        /// <summary>
        /// Adds the gem inside one undo record, so a single undo removes both the object and its
        /// attribute change. Gems without a mesh are ignored.
        /// </summary>
        private void AddGemToDocument(Gem gem, bool toCollectionToEdit = true)
        {
            if (gem == null || gem.GemMesh == null)
                return;

            var UndoRedo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comGemStudio);
            var material = GetSelectedMaterial();
            // Resolves the chosen material to a document material index. The object is then set to
            // take its material from that index on the current layer.
            var idxMaterial = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
            var rGemObject = new GemObject(gem);
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(rGemObject);
            var attribs = new ObjectAttributes()
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = idxMaterial,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
            };
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rGemObject, attribs, true);
            // By default the new gem is selected and queued for editing. With false it is only
            // tracked in createdGemObjects, so it is still deleted on cancel but not edited.
            if (toCollectionToEdit)
            {
                rGemObject.Select(true);
                gemSelection.Items.Add(new GemEditItem(rGemObject));
            }
            createdGemObjects.Add(rGemObject);
            RhinoDoc.ActiveDoc.EndUndoRecord(UndoRedo);

        }

        /// <summary>
        /// Shows the first edited gem from gemSelection when there is one, otherwise the gem field,
        /// and returns without changes when neither exists. isUpdating is true from the start of
        /// filling until the end, marking that the controls are being written by code.
        /// </summary>
        private void UpdateControlsFromGem()
        {
            Gem thisGem;
            if (gemSelection != null && gemSelection.Items.Count >= 1)
                thisGem = gemSelection.Items[0].EditedGem;
            else
                thisGem = gem;
            if (thisGem == null)
                return;
            isUpdating = true;
            var gemTemplateId = thisGem.GemTemplate.ID;
            for (var i = 0; i < this.templateComboBox.Items.Count; i++)
            {
                var item = this.templateComboBox.Items[i] as DevComponents.Editors.ComboItem;
                if (item == null)
                    continue;
                if (item.Tag.ToString() == gemTemplateId.ToString())
                {
                    this.templateComboBox.SelectedIndex = i;
                    break;
                }
            }

            // The material combo is only moved when gemSelection has a material with a matching
            // ID; otherwise the current choice stays.
            for (var i = 0; i < this.materialComboBox.Items.Count; i++)
            {
                var item = this.materialComboBox.Items[i] as DevComponents.Editors.ComboItem;
                if (item == null || gemSelection?.Material == null || gemSelection.Material.ID.ToString() != item.Tag.ToString())
                    continue;
                this.materialComboBox.SelectedIndex = i;
                break;
            }

            var size = thisGem.GemSizes;

            // A gem with unset sizes shows its template's default sizes instead.
            if (size.IsUnset())
                thisGem.GemTemplate.GetDefaultSizes(out size);

            if (this.GirdleXNumeric.Value == 0) this.GirdleXNumeric.Value = 1;

            // Each value is applied only when strictly inside the control's range. A value equal
            // to Minimum or Maximum, or outside the range, leaves the control's previous value.
            var value = Convert.ToDecimal(size.XGirdle);
            if (value > GirdleXNumeric.Minimum && value < GirdleXNumeric.Maximum) GirdleXNumeric.Value = value;

            value = Convert.ToDecimal(size.YGirdle);
            if (value > GirdleYNumeric.Minimum && value < GirdleYNumeric.Maximum) GirdleYNumeric.Value = value;

            // Total depth is the sum of the three vertical parts. For example, crown 1.0 + girdle
            // 0.1 + pavilion 2.0 gives 3.1.
            value = Convert.ToDecimal(size.ZCrown + size.ZGirdle + size.ZPavillion);
            if (value > TotalDepthNumeric.Minimum && value < TotalDepthNumeric.Maximum) TotalDepthNumeric.Value = value;

            value = Convert.ToDecimal(size.ZCrown);
            if (value > CrownHeightNumeric.Minimum && value < CrownHeightNumeric.Maximum) CrownHeightNumeric.Value = value;

            value = Convert.ToDecimal(size.ZGirdle);
            if (value > GirdleThicknessNumeric.Minimum && value < GirdleThicknessNumeric.Maximum) GirdleThicknessNumeric.Value = value;

            value = Convert.ToDecimal(size.ZPavillion);
            if (value > PavilionHeightNumeric.Minimum && value < PavilionHeightNumeric.Maximum) PavilionHeightNumeric.Value = value;

            value = Convert.ToDecimal(size.XTable);
            if (value > TableWidthNumeric.Minimum && value < TableWidthNumeric.Maximum) TableWidthNumeric.Value = value;

            value = Convert.ToDecimal(size.YTable);
            if (value > TableLengthNumeric.Minimum && value < TableLengthNumeric.Maximum) TableLengthNumeric.Value = value;

            // For rounded templates the second girdle dimension is hidden and the X field is
            // labelled as a diameter. Other shapes show both girdle dimensions.
            if (thisGem.GemTemplate.IsRounded)
            {
                this.LoadingPanel.Visible = false;
                this.lengthLabel.Text = Localize.sDiameter;

            }
            else
            {
                this.LoadingPanel.Visible = true;
                this.lengthLabel.Text = Localize.sXWidthMM;
            }

            if (gemSelection != null)
            {
                // Weight is computed for the selection's material, so it is only refreshed when a
                // selection exists.
                value = Convert.ToDecimal(thisGem.GetWeightInQt(gemSelection.Material));
                if (value > WeightNumeric.Minimum && value < WeightNumeric.Maximum)
                    WeightNumeric.Value = value;
            }

            isUpdating = false;

        }

        /// <summary>
        /// Builds a GemSize from the seven dimension fields. Total depth and weight are not read,
        /// because they are derived values. If the result is unset, the gem field's template
        /// defaults are returned instead, which requires that field to be set.
        /// </summary>
        private GemSize ReadGemSizeFromControls()
        {
            var value = new GemSize
            {
                XGirdle = (double)GirdleXNumeric.Value,
                YGirdle = (double)GirdleYNumeric.Value,
                ZCrown = (double)CrownHeightNumeric.Value,
                ZGirdle = (double)GirdleThicknessNumeric.Value,
                ZPavillion = (double)PavilionHeightNumeric.Value,
                XTable = (double)TableWidthNumeric.Value,
                YTable = (double)TableLengthNumeric.Value,
            };

            if (value.IsUnset())
                gem.GemTemplate.GetDefaultSizes(out value);

            return value;
        }

        /// <summary>
        /// Opens the shared help through the library's help runner.
        /// </summary>
        private void HelpClicked(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp();
        }
    }
}
