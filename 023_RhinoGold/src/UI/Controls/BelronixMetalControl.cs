/*
 * A row control that ties a list of Rhino object ids to one material. It shows a thumbnail, a
 * combo box of material names and a delete image. Choosing a name in the combo looks the material
 * up by name, gives each object found in the active document that material's index, refreshes the
 * thumbnail and redraws. SetCurrentSpecificMaterial starts from an id instead: it selects the
 * matching combo entry, or shows a plain preview when the lookup or conversion fails. Clicking the
 * delete image raises OnDelete with this control as sender, so the owner can remove it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using static EvroTra.Kernel;
using EvroTra;
using EvroTra.Materials;
using RGLocalization;


namespace RhinoGold.UI.Controls
{
    using Tools = EvroTra.Tools;
    public class BelronixMetalControl : UserControl
    {
        /// <summary>
        /// Holds the chosen material name, or empty when no material could be resolved.
        /// </summary>
        public string SpecificMaterial;
        /// <summary>
        /// Ids of the objects this row edits; only the two-argument constructor sets it, so the
        /// parameterless one leaves it null.
        /// </summary>
        public List<Guid> RhinoObjects;

        private System.ComponentModel.IContainer components = null;
        private PictureBox DeletePictureBox;
        private Panel ComboPanel;
        private PictureBox ThumbnailPictureBox;
        private Panel DeletePanel;
        private Panel ThumbnailPanel;
        private MaterialComboBox MaterialBelronixComboBox;

        // Parameterless constructor (Required for visual designer)
        public BelronixMetalControl()
        {
            InitializeComponent();
        }

        public event EventHandler OnDelete;
        public BelronixMetalControl(List<Guid> rhinoObjects, List<string> specificMaterials)
        {
            InitializeComponent();
            // Adding items does not change the selection, so this does not raise
            // SelectedIndexChanged or run RefreshMaterial.
            this.BelronixMetalMaterialComboBox(specificMaterials);
            RhinoObjects = rhinoObjects;
        }

        [Category("Data"), Description("Image of the objects of that material")]
        public Image ImageObject
        {
            get { return ThumbnailPictureBox.BackgroundImage; }
            set { ThumbnailPictureBox.BackgroundImage = value; }
        }
        /// <summary>
        /// type is a material id; an empty string skips the lookup and shows only a preview of the
        /// objects.
        /// </summary>
        public void SetCurrentSpecificMaterial(string type)
        {
            if (type == string.Empty)
            {
                Bitmap previewM;
                Tools.Graphical.GetPreview(RhinoObjects, out previewM);
                ImageObject = previewM;
            }
            else
            {
                RhinoGoldMaterial material;
                bool done = Kernel.LibraryMaterial.FindByTDMID(type, out material);
                // type is reused from here on as the material name, which is compared against the
                // combo items.
                type = done ? material.Name : string.Empty;
                var belronixManager = new IxsaRex.RhinoGoldToBelronixMaterial();
                Belronix.Web.API.v2.Models.Cam.MetalQualityOption belronixMaterial;
                // The !done test short-circuits, so material.IxvanorId is read only after a
                // successful lookup; only the success of the conversion decides the branch.
                if (!done || !belronixManager.ConvertToBelronixMaterial(material.IxvanorId, out belronixMaterial))
                {
                    type = string.Empty;
                    Bitmap previewM;
                    Tools.Graphical.GetPreview(RhinoObjects, out previewM);
                    ImageObject = previewM;
                }
                else
                {
                    for (int i = 0; i < MaterialBelronixComboBox.Items.Count; i++)
                    {
                        if ((MaterialBelronixComboBox.Items[i] as string) == type)
                        {
                            // If the index changes, this raises SelectedIndexChanged, which runs
                            // RefreshMaterial and reassigns the objects' material.
                            MaterialBelronixComboBox.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            // A name that was resolved but matched no combo item is still stored here.
            SpecificMaterial = type;
        }
        void BelronixMetalMaterialComboBox(List<string> specificMaterials)
        {
            foreach (string material in specificMaterials)
            {
                this.MaterialBelronixComboBox.Items.Add(material);
            }
        }

        void DeleteBelronixMetalControl(object sender, EventArgs e)
        {
            //Invoke method to event
            if (OnDelete != null)
                OnDelete(this, e);
        }
        void materialBelronixComboBoxSelectChanged(object sender, EventArgs e)
        {
            //Method to Select the material in the combobox list
            SpecificMaterial = MaterialBelronixComboBox.SelectedItem.ToString();
            RefreshMaterial();
        }
        /// <summary>
        /// For each id found in the active document, assigns the material named by SpecificMaterial
        /// and rebuilds the thumbnail from the whole list; ids that are not found are skipped.
        /// </summary>
        void RefreshMaterial()
        {
            var belronixManager = new IxsaRex.RhinoGoldToBelronixMaterial();

            foreach (Guid g in RhinoObjects)
            {
                var rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(g);
                if (rhinoObject == null)
                    continue;
                RhinoGoldMaterial material;
                if (Kernel.LibraryMaterial.GetMaterialFromName(SpecificMaterial, out material))
                {
                    var oldIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
                    var attr = rhinoObject.Attributes;
                    attr.MaterialIndex = oldIndex;
                    // Makes the object use its own MaterialIndex rather than one from its layer or
                    // parent.
                    attr.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(g, attr, true);
                    Bitmap previewM;
                    Tools.Graphical.GetPreview(RhinoObjects, out previewM);
                    ImageObject = previewM;
                }
            }
            // Redraws once after the loop, even when no object was changed.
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
        /// DeletePanel, added last, docks first at the right and ThumbnailPanel at the left, so
        /// ComboPanel fills the remaining 247 - 65 - 23 = 159 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeletePictureBox = new PictureBox();
            this.ComboPanel = new Panel();
            this.ThumbnailPictureBox = new PictureBox();
            this.DeletePanel = new Panel();
            this.ThumbnailPanel = new Panel();
            this.MaterialBelronixComboBox = new MaterialComboBox();
            ((ISupportInitialize)this.DeletePictureBox).BeginInit();
            this.ComboPanel.SuspendLayout();
            ((ISupportInitialize)this.ThumbnailPictureBox).BeginInit();
            this.DeletePanel.SuspendLayout();
            this.ThumbnailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeletePictureBox
            // 
            this.DeletePictureBox.BackgroundImage = Properties.Resources.delete;
            this.DeletePictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.DeletePictureBox.Dock = DockStyle.Left;
            this.DeletePictureBox.Location = new Point(5, 3);
            this.DeletePictureBox.Name = "DeletePictureBox";
            this.DeletePictureBox.Size = new Size(16, 58);
            this.DeletePictureBox.TabIndex = 2;
            this.DeletePictureBox.TabStop = false;
            this.DeletePictureBox.Click += new EventHandler(this.DeleteBelronixMetalControl);
            // 
            // ComboPanel
            // 
            this.ComboPanel.Controls.Add(this.MaterialBelronixComboBox);
            this.ComboPanel.Dock = DockStyle.Fill;
            this.ComboPanel.Location = new Point(65, 0);
            this.ComboPanel.Name = "ComboPanel";
            this.ComboPanel.Padding = new Padding(5);
            this.ComboPanel.Size = new Size(159, 64);
            this.ComboPanel.TabIndex = 3;
            // 
            // ThumbnailPictureBox
            // 
            this.ThumbnailPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.ThumbnailPictureBox.Dock = DockStyle.Left;
            this.ThumbnailPictureBox.Location = new Point(0, 0);
            this.ThumbnailPictureBox.Name = "ThumbnailPictureBox";
            this.ThumbnailPictureBox.Size = new Size(64, 64);
            this.ThumbnailPictureBox.TabIndex = 4;
            this.ThumbnailPictureBox.TabStop = false;
            // 
            // DeletePanel
            // 
            this.DeletePanel.Controls.Add(this.DeletePictureBox);
            this.DeletePanel.Dock = DockStyle.Right;
            this.DeletePanel.Location = new Point(224, 0);
            this.DeletePanel.Name = "DeletePanel";
            this.DeletePanel.Padding = new Padding(5, 3, 0, 3);
            this.DeletePanel.Size = new Size(23, 64);
            this.DeletePanel.TabIndex = 5;
            // 
            // ThumbnailPanel
            // 
            this.ThumbnailPanel.Controls.Add(this.ThumbnailPictureBox);
            this.ThumbnailPanel.Dock = DockStyle.Left;
            this.ThumbnailPanel.Location = new Point(0, 0);
            this.ThumbnailPanel.Name = "ThumbnailPanel";
            this.ThumbnailPanel.Size = new Size(65, 64);
            this.ThumbnailPanel.TabIndex = 6;
            // 
            // MaterialBelronixComboBox
            // 
            this.MaterialBelronixComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MaterialBelronixComboBox.DisplayMember = "Text";
            this.MaterialBelronixComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.MaterialBelronixComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaterialBelronixComboBox.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaterialBelronixComboBox.FormattingEnabled = true;
            this.MaterialBelronixComboBox.ItemHeight = 14;
            this.MaterialBelronixComboBox.Location = new Point(5, 23);
            this.MaterialBelronixComboBox.Name = "MaterialBelronixComboBox";
            this.MaterialBelronixComboBox.Size = new Size(149, 20);
            this.MaterialBelronixComboBox.TabIndex = 7;
            this.MaterialBelronixComboBox.SelectedIndexChanged += new EventHandler(this.materialBelronixComboBoxSelectChanged);
            // 
            // BelronixMetalControl
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.ComboPanel);
            this.Controls.Add(this.ThumbnailPanel);
            this.Controls.Add(this.DeletePanel);
            this.Name = "BelronixMetalControl";
            this.Size = new Size(247, 64);
            ((ISupportInitialize)this.DeletePictureBox).EndInit();
            this.ComboPanel.ResumeLayout(false);
            ((ISupportInitialize)this.ThumbnailPictureBox).EndInit();
            this.DeletePanel.ResumeLayout(false);
            this.ThumbnailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
