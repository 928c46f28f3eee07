/*
 * Shows one component of a cloud model, either a metal or a gem group, as a WinForms list item
 * with a preview, an editable name and a delete button. Static helpers rebuild these controls from
 * a stored CloudModel. They place each control at its saved Position, and fall back to
 * metals-then-gems order when the positions don't fit. Before publishing, RhinoObjectsGeter turns
 * each control's picked Rhino objects into a mesh and, for metals, records its volume.
 * CheckMeshThresholdComponents_Geter then measures that mesh again against the stored volume.
 * CheckComponentsGeter checks the materials and turns each control back into a CloudComponentMetal
 * or CloudComponentGem, using its list index as Position. Selection and deletion are raised as
 * events for the owner to handle.
 */
using System;
using System.Collections.Generic;
using Rhino.Collections;
using Rhino.Geometry;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino.DocObjects;
using EvroTra.Cloud;
using EvroTra.Materials;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Cloud.Publish
{
    /// <summary>
    /// One instance per component. MaterialFamily picks gem or metal behaviour; the constructor
    /// gives every family other than the gems name a metal properties object.
    /// </summary>
    public class CloudComponentControl : UserControl
    {
        // Public
        public event EventHandler OnSelected;
        public event EventHandler OnDelete;
        /// <summary>
        /// Material rows attached to this component. ConvertTo fills it from a stored record, and
        /// CheckComponentMaterials requires it to be non-empty with no repeated IXVANOR id.
        /// </summary>
        public List<CloudMaterialControl> MaterialControl;

        /// <summary>
        /// Identity of the component: a fresh Guid for new controls, or the stored Reference when
        /// rebuilt. It is copied into the published record and paired with the mesh in
        /// CheckMeshThresholdComponents_Geter.
        /// </summary>
        public Guid Reference { get; private set; }
        /// <summary>
        /// Starts empty and is replaced by a copy of the caller's list only when RhinoObjectsGeter
        /// succeeds.
        /// </summary>
        public List<ObjRef> RhinoObjectsSelected { get; private set; }
        /// <summary>
        /// Null until RhinoObjectsGeter or SetMesh stores a duplicate of the merged mesh.
        /// </summary>
        public Mesh MeshSelectedObjects { get; private set; }
        /// <summary>
        /// Compared with RhinoGoldGlobal.GemsFamilyName and MetalsFamilyName to choose gem or metal
        /// handling.
        /// </summary>
        public string MaterialFamily;

        // Private

        private CloudComponentPropertiesMetal _propertiesMetal;


        /// <summary>
        /// The preview may be null, which the CloudComponent overload passes. Reference is
        /// generated here and then overwritten by that overload.
        /// </summary>
        public CloudComponentControl(string matFamily, Bitmap preview, string name)
        {
            InitializeComponent();
            MaterialFamily = matFamily;

            RhinoObjectsSelected = new List<ObjRef>();
            ltName.Text = name;
            Reference = Guid.NewGuid();
            SetPreview(preview);
            MaterialControl = new List<CloudMaterialControl>();

            // Leaving the name box ends editing, so clicking elsewhere commits the name just as
            // Enter does.
            ltName.LostFocus += OnLostFocus;

            if (matFamily != RhinoGoldGlobal.GemsFamilyName)
            {
                _propertiesMetal = new CloudComponentPropertiesMetal();
            }
        }

        /// <summary>
        /// Rebuilds a control for a stored component with no preview, the stored Title as its name
        /// and the stored Reference, so the component keeps its identity when published again.
        /// ConvertTo adds the material rows afterwards.
        /// </summary>
        public CloudComponentControl(string matFamily, CloudComponent component)
            : this(matFamily, null, component.Title)
        {
            this.Reference = component.Reference;
        }

        /// <summary>
        /// Drawn stretched to fill the 64 by 64 picture box.
        /// </summary>
        public void SetPreview(Bitmap preview)
        {
            pbImage.BackgroundImage = preview;
        }



        #region statics

        /// <summary>
        /// Uses the saved positions only when every one is in range and unique, and otherwise uses
        /// the default order. Example: metals at 0 and 2 and a gem at 1 give metal, gem, metal. Two
        /// components both at 0 fall back to all metals followed by all gems.
        /// </summary>
        internal static List<CloudComponentControl> ConvertToCloudComponentControl(CloudModel model)
        {
            List<CloudComponentControl> componentsOnOrder = new List<CloudComponentControl>();

            CloudComponentControl[] byOrder = GetCompontents_By_Order(model);
            if (byOrder == null)
                byOrder = GetCompontents_By_Default(model);

            componentsOnOrder.AddRange(byOrder);
            return componentsOnOrder;
        }

        /// <summary>
        /// Background used by SetSelected for the highlighted state.
        /// </summary>
        private static Color _selectColor = Color.Purple;

        /// <summary>
        /// Metals fill the first slots and gems follow, each in the model's list order. The index
        /// advances even when ConvertTo returns null, so that slot stays null in the result.
        /// </summary>
        private static CloudComponentControl[] GetCompontents_By_Default(CloudModel model)
        {
            CloudComponentControl[] byDefault = new CloudComponentControl[model.ComponentsGems.Count + model.ComponentsMetals.Count];

            int i = 0;
            foreach (CloudComponentMetal c in model.ComponentsMetals)
            {
                CloudComponentControl comp = ConvertTo(c, RhinoGoldGlobal.MetalsFamilyName);
                if (comp != null)
                {
                    byDefault[i] = comp;

                }
                i++;
            }

            foreach (CloudComponentGem c in model.ComponentsGems)
            {
                CloudComponentControl comp = ConvertTo(c, RhinoGoldGlobal.GemsFamilyName);
                if (comp != null)
                {
                    byDefault[i] = comp;

                }
                i++;
            }
            return byDefault;
        }

        /// <summary>
        /// Returns null, which sends the caller to default order, as soon as a position is
        /// negative, not below the total count, or already taken. With three components in total, a
        /// Position of 3 is rejected. Records that ConvertTo turns into null have their positions
        /// ignored and fill no slot.
        /// </summary>
        private static CloudComponentControl[] GetCompontents_By_Order(CloudModel model)
        {
            CloudComponentControl[] byOrder = new CloudComponentControl[model.ComponentsGems.Count + model.ComponentsMetals.Count];

            foreach (CloudComponentMetal c in model.ComponentsMetals)
            {
                CloudComponentControl comp = ConvertTo(c, RhinoGoldGlobal.MetalsFamilyName);
                if (comp != null)
                {
                    if (c.Position < 0 || c.Position >= byOrder.Length || byOrder[c.Position] != null)
                        return null;
                    byOrder[c.Position] = comp;
                }

            }

            foreach (CloudComponentGem c in model.ComponentsGems)
            {
                CloudComponentControl comp = ConvertTo(c, RhinoGoldGlobal.GemsFamilyName);
                if (comp != null)
                {
                    if (c.Position < 0 || c.Position >= byOrder.Length || byOrder[c.Position] != null)
                        return null;
                    byOrder[c.Position] = comp;

                }

            }
            return byOrder;
        }

        /// <summary>
        /// Returns null when the component is not of the type matFamily expects or has no material
        /// list. Materials whose IXVANOR id is not found in the library are skipped, so the control can
        /// end up with fewer materials than the record.
        /// </summary>
        private static CloudComponentControl ConvertTo(CloudComponent c, string matFamily)
        {
            List<CloudComponentControl> componentsOnOrder = new List<CloudComponentControl>();

            // Built before the type check. It is returned only when the record matches the family
            // and has a material list.
            CloudComponentControl compControl = new CloudComponentControl(matFamily, c);

            // Docked to the top so that controls in the same container stack vertically.
            compControl.Dock = DockStyle.Top;

            if (matFamily == RhinoGoldGlobal.GemsFamilyName)
            {
                CloudComponentGem gem = c as CloudComponentGem;
                if (gem?.Materials != null)
                {

                    foreach (CloudComponentMaterial material in gem.Materials)
                    {
                        RhinoGoldMaterial mat;

                        if (EvroTra.Kernel.LibraryMaterial.FindByTDMID(material.MaterialIxvanorId, out mat))
                        {
                            CloudMaterialControl ctrl = new CloudMaterialControl(mat);
                            ctrl.Dock = DockStyle.Top;

                            compControl.MaterialControl.Add(ctrl);

                        }
                    }
                    return compControl;
                }
            }
            else
            {
                CloudComponentMetal component = c as CloudComponentMetal;
                if (component?.Materials != null)
                {

                    foreach (CloudComponentMaterial material in component.Materials)
                    {
                        RhinoGoldMaterial mat;

                        if (EvroTra.Kernel.LibraryMaterial.FindByTDMID(material.MaterialIxvanorId, out mat))
                        {
                            CloudMaterialControl ctrl = new CloudMaterialControl(mat);
                            ctrl.Dock = DockStyle.Top;

                            compControl.MaterialControl.Add(ctrl);

                        }
                    }
                    return compControl;
                }
            }

            return null;
        }

        /// <summary>
        /// Works in two passes. First, every control must have picked objects, and the method stops
        /// at the first one without. Then each metal's mesh volume is measured again and compared
        /// with the volume stored when its objects were picked. A failed measurement, a
        /// non-positive volume or a difference above 0.001 rejects that component by name. Example:
        /// stored 12.5000 and measured 12.5008 passes, while 12.502 fails. A null or empty list
        /// returns false with an empty error string.
        /// </summary>
        internal static bool CheckMeshThresholdComponents_Geter(List<CloudComponentControl> controls, out List<Tuple<Guid, Mesh>> meshes, out string errorString)
        {
            errorString = string.Empty;
            List<ObjRef> objects = new List<ObjRef>();
            meshes = new List<Tuple<Guid, Mesh>>();
            if (controls == null || controls.Count == 0)
                return false;

            foreach (CloudComponentControl c in controls)
            {
                if (!c.CheckMetals(out errorString))
                    return false;

                foreach (var obj in c.RhinoObjectsSelected)
                {
                    objects.Add(obj);
                }
            }
            for (int i = 0; i < controls.Count; i++)
            {
                
                var comp = controls[i];
                if (comp.MaterialFamily == RhinoGoldGlobal.MetalsFamilyName)
                {
               
                    double volum;
                    // By this point each control has picked objects, which only a successful
                    // RhinoObjectsGeter sets, so the mesh and, for metals, the stored volume
                    // exist.
                    if (Geometry.GetVolume(comp.MeshSelectedObjects, out volum)
                        != Geometry.VolumeReturn.Good)
                    {
                        errorString = string.Format(RGLocalization.Localize.sThere_is_an_error_volumen_components_,
                            comp.GetComponentName());
                        return false;
                    }
                    if (Math.Abs(volum - comp._propertiesMetal.Volume) > 0.001 || volum <= 0)
                    {
                        errorString = string.Format(RGLocalization.Localize.sThere_is_an_error_volumen_components_ ,
                            comp.GetComponentName());
                        return false;
                    }

                }
                // Gems skip the volume check but still add their mesh. On success, meshes holds
                // one Reference and mesh pair per control, in list order.
                Tuple<Guid, Mesh> item = new Tuple<Guid, Mesh>(comp.Reference, comp.MeshSelectedObjects);
                meshes.Add(item);
            }

            return true;
        }

        /// <summary>
        /// Checks every control's materials and builds the records to publish, stopping at the
        /// first failure. Position is the index in the whole list, not within the family, so metals
        /// and gems share one numbering that GetCompontents_By_Order reads back. Example: [gem,
        /// metal, gem] yields a metal at 1 and gems at 0 and 2. controls must not be null.
        /// </summary>
        internal static bool CheckComponentsGeter(List<CloudComponentControl> controls, out List<CloudComponentMetal> metals,
             out List<CloudComponentGem> gems, out string errorString)
        {
            errorString = string.Empty;

            metals = new List<CloudComponentMetal>();
            gems = new List<CloudComponentGem>();


            for (int i = 0; i < controls.Count; i++)
            {
                var comp = controls[i];

                if (!comp.CheckComponentMaterials(out errorString))
                    return false;
                // Only the exact metals family name counts as metal; any other family is published
                // as a gem.
                if (comp.MaterialFamily == RhinoGoldGlobal.MetalsFamilyName)
                {
                    CloudComponentMetal metalComp = comp.GetComponent() as CloudComponentMetal;
                    metalComp.Position = i;
                    metals.Add(metalComp);
                }
                else
                {
                    CloudComponentGem gemComp = comp.GetComponent() as CloudComponentGem;
                    gemComp.Position = i;
                    gems.Add(gemComp);
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Selected gives a purple background with white text; unselected gives white with black
        /// text.
        /// </summary>
        internal void SetSelected(bool select)
        {
            if (select)
            {
                this.panel1.BackColor = _selectColor;
                this.ltName.BackColor = _selectColor;
                this.ltName.ForeColor = Color.White;
            }
            else
            {
                panel1.BackColor = Color.White;
                this.ltName.BackColor = Color.White;
                this.ltName.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Win32 caret calls used by EditComponentName to show the caret while editing and hide it
        /// once the name box is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        static extern bool HideCaret(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32")]
        static extern bool ShowCaret(IntPtr hWnd);

        /// <summary>
        /// Enabling makes the name box writable, focuses it and selects all the text, so typing
        /// replaces the name. Disabling makes it read-only and clears the selection. Editing ends
        /// on Enter or loss of focus.
        /// </summary>
        internal void EditComponentName(bool enable)
        {
            if (enable)
            {
                ltName.ReadOnly = false;
                ltName.Focus();
                ShowCaret(ltName.Handle);
                ltName.SelectAll();
            }
            else
            {
                ltName.ReadOnly = true;
                HideCaret(ltName.Handle);
                ltName.DeselectAll();
            }
        }

        void OnLostFocus(object sender, EventArgs e)
        {
            EditComponentName(false);
        }

        /// <summary>
        /// Only raises OnDelete with this control as sender; removing the control is left to the
        /// subscriber.
        /// </summary>
        void btDelete_Click(object sender, EventArgs e)
        {
            if (OnDelete != null)
                OnDelete(this, e);
        }

        /// <summary>
        /// Wired to the name box's Click event in InitializeComponent, so a single click starts
        /// editing.
        /// </summary>
        void ltName_DoubleClick(object sender, EventArgs e)
        {
            EditComponentName(true);
        }

        /// <summary>
        /// Enter ends editing; other keys go to the text box as usual.
        /// </summary>
        void ltName_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EditComponentName(false);
            }
        }

        internal string GetComponentName()
        {
            return ltName.Text;
        }

        /// <summary>
        /// Merges the chosen objects into one mesh and, for metals, measures its volume. A failure
        /// leaves the previous mesh and selection in place. It returns false with a localized
        /// message for an empty list, a failed mesh, or a Bad_Closed or Bad_Negative volume. Any
        /// other non-Good volume result throws.
        /// </summary>
        internal bool RhinoObjectsGeter(List<ObjRef> rhinoDocObjectList, out string errorString)
        {
            errorString = string.Empty;


            if (rhinoDocObjectList == null || rhinoDocObjectList.Count == 0)
            {
                errorString = RGLocalization.Localize.sNo_objects_selected;
                return false;
            }
            Mesh mesh = EvroTra.Tools.Objects.GetRhinoObjectMesh(rhinoDocObjectList);
            if (mesh == null)
            {
                errorString = RGLocalization.Localize.sProblem_Geting_mesh;
                return false;
            }
            if (MaterialFamily == RhinoGoldGlobal.MetalsFamilyName)
            {
                double volume;
                switch (Geometry.GetVolume(mesh, out volume))
                {
                    case Geometry.VolumeReturn.Bad_Closed:
                        errorString = RGLocalization.Localize.sProblem_Computing_Closed;
                        return false;

                    case Geometry.VolumeReturn.Bad_Negative:
                        errorString = RGLocalization.Localize.sProblem_Computing_Negative;
                        return false;

                    case Geometry.VolumeReturn.Good:
                        // This stored volume is what CheckMeshThresholdComponents_Geter and
                        // CheckComponentMaterials later check.
                        _propertiesMetal.Volume = volume;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }


            SetMesh(mesh);
            // Copied, so later changes to the caller's list do not alter the selection.
            RhinoObjectsSelected = new List<ObjRef>(rhinoDocObjectList);

            return true;
        }

        /// <summary>
        /// Stores a duplicate, so later edits to the passed mesh do not reach this control. mesh
        /// must not be null.
        /// </summary>
        internal void SetMesh(Mesh mesh)
        {
            MeshSelectedObjects = mesh.DuplicateMesh();
        }

        /// <summary>
        /// Returns the entries of rhinoDocObjectList whose ObjectId matches a stored selection, in
        /// the stored order rather than the input order. An id repeated in the input is returned
        /// once per occurrence, and stored ids missing from the input are dropped.
        /// RhinoObjectsSelected itself is unchanged. Example: stored [A, B] and input [B, C, A]
        /// give [A, B].
        /// </summary>
        internal List<ObjRef> UpdateRhinoObjectsSelected(List<ObjRef> rhinoDocObjectList)
        {
            List<ObjRef> ordList = new List<ObjRef>();
            for (int i = 0; i < RhinoObjectsSelected.Count; i++)
            {
                for (int j = 0; j < rhinoDocObjectList.Count; j++)
                {
                    if (rhinoDocObjectList[j].ObjectId == RhinoObjectsSelected[i].ObjectId)
                    {
                        ordList.Add(rhinoDocObjectList[j]);
                    }
                }

            }
            return ordList;
        }

        /// <summary>
        /// Checks only that objects have been picked, for any family. The error message names the
        /// component.
        /// </summary>
        internal bool CheckMetals(out string errorString)
        {
            errorString = string.Empty;
            string name = ltName.Text;
            if (RhinoObjectsSelected.Count == 0)
            {
                errorString = string.Format(RGLocalization.Localize.sComponent_doesnt_objects, name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires at least one material, no IXVANOR id used twice and, for metals, a positive
        /// stored volume.
        /// </summary>
        internal bool CheckComponentMaterials(out string errorString)
        {
            errorString = string.Empty;
            string name = ltName.Text;
            if (MaterialControl.Count == 0)
            {
                errorString = string.Format(RGLocalization.Localize.sComponent_material_not_defined, name);
                return false;
            }
            // Used as a set of IXVANOR ids. The second material with the same id rejects the
            // component.
            Dictionary<string, bool> tdmid = new Dictionary<string, bool>();
            foreach (CloudMaterialControl ctrl in MaterialControl)
            {
                CloudComponentMaterial mat = ctrl.GetMaterial();
                if (tdmid.ContainsKey(mat.MaterialIxvanorId))

                {
                    errorString = string.Format(RGLocalization.Localize.sComponent_material_defined_several_times, 
                        name, ctrl.Material.Name);
                    return false;
                }
                tdmid.Add(mat.MaterialIxvanorId, true);
            }

            if (MaterialFamily == RhinoGoldGlobal.MetalsFamilyName)
            {
                if (_propertiesMetal.Volume <= 0)
                {
                    errorString = string.Format(RGLocalization.Localize.sComponent_problem_with_volume, ltName.Text);
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Builds a new record from the current state: materials in row order, object ids from the
        /// selection, the edited name as Title and this control's Reference. Gems compute their
        /// properties from the selected objects and materials; metals pass the _propertiesMetal
        /// instance holding the measured volume. Position is left for CheckComponentsGeter to set.
        /// </summary>
        private CloudComponent GetComponent()
        {
            List<CloudComponentMaterial> materials = new List<CloudComponentMaterial>();

            foreach (CloudMaterialControl ctrl in MaterialControl)
            {
                materials.Add(ctrl.GetMaterial());
            }
            List<Guid> rhinogoldObjectsReferences;



            rhinogoldObjectsReferences = new List<Guid>(RhinoObjectsSelected.Count);
            foreach (var item in RhinoObjectsSelected)
            {
                rhinogoldObjectsReferences.Add(item.ObjectId);
            }

            if (MaterialFamily == RhinoGoldGlobal.GemsFamilyName)
            {
                List<CloudComponentPropertiesGem> properties = CloudComponentPropertiesGem.GemProperties_GeterList(RhinoObjectsSelected, materials);
                CloudComponentGem gem = new CloudComponentGem();
                gem.Title = ltName.Text;
                gem.Materials = materials;
                gem.Reference = this.Reference;
                gem.Properties = properties;
                gem.RhinogoldIds = rhinogoldObjectsReferences;
                return gem;
            }
            CloudComponentMetal metal = new CloudComponentMetal();
            metal.Title = ltName.Text;
            metal.Materials = materials;
            metal.Reference = this.Reference;
            metal.Properties = _propertiesMetal;
            metal.RhinogoldIds = rhinogoldObjectsReferences;

            return metal;
        }

        /// <summary>
        /// Shown while the pointer is over the panel, whose Click raises OnSelected.
        /// </summary>
        void OnMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        void OnMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Raised by a click on the panel, with this control as sender.
        /// </summary>
        void _OnSelected(object sender, EventArgs e)
        {
            if (OnSelected != null)
            {
                OnSelected(this, e);

            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.TextBox ltName;
        private System.Windows.Forms.PictureBox pbImage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.ltName = new System.Windows.Forms.TextBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pbImage);
            this.panel1.Controls.Add(this.ltName);
            this.panel1.Controls.Add(this.btDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 84);
            this.panel1.TabIndex = 5;
            this.panel1.Click += new System.EventHandler(this._OnSelected);
            this.panel1.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // pbImage
            // 
            this.pbImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbImage.Location = new System.Drawing.Point(9, 11);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(64, 64);
            this.pbImage.TabIndex = 5;
            this.pbImage.TabStop = false;
            // 
            // ltName
            // 
            this.ltName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ltName.BackColor = System.Drawing.Color.White;
            this.ltName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltName.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ltName.Location = new System.Drawing.Point(78, 36);
            this.ltName.Name = "ltName";
            this.ltName.ReadOnly = true;
            this.ltName.Size = new System.Drawing.Size(160, 15);
            this.ltName.TabIndex = 3;
            this.ltName.Text = "";
            this.ltName.Click += new System.EventHandler(this.ltName_DoubleClick);
            this.ltName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ltName_OnKeyDown);
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDelete.FlatAppearance.BorderSize = 0;
            this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDelete.Image = global::RhinoGold.Properties.Resources.ICO_DELETE;
            this.btDelete.Location = new System.Drawing.Point(431, 20);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(45, 46);
            this.btDelete.TabIndex = 1;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // CloudComponentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "CloudComponentControl";
            this.Size = new System.Drawing.Size(478, 84);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
