/*
 * Lets the user pick objects, previews them scaled by per-axis shrinkage percentages, and on OK
 * adds scaled copies to the document. OnGeometrySelection gathers the picked objects into one
 * bounding box, one merged mesh and a list of wire curves. UpdateView turns the three percentages
 * into a scale transform around the box centre or the world origin, applies it to copies of the
 * mesh and wires, fills the size labels and redraws. OnPostDraw and the bounding-box handler read
 * that shared state on every redraw; they are hooked to Rhino's static display events in the
 * constructor and unhooked in KillControl, which also commits the transform under one undo record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using EvroTra.Mold.Weight.Controller;
using EvroTra.Mold.Weight.Model;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.Comandos.Mold.MaterialSelector;
using RhinoGold.Helpers;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;

namespace RhinoGold.Comandos.Mold.Shrinkage
{
    public partial class MoldShrinkageUserControl : MainRhinoGoldUserControl
    {
#region members
        /// <summary>
        /// Half-transparent shaded material for the scaled mesh preview, built from m_previewColor.
        /// </summary>
        private readonly DisplayMaterial m_previewMaterial;
        /// <summary>
        /// Union of the selected objects' bounding boxes; its centre is the scale centre in Center
        /// mode, and it is Empty until a selection is made.
        /// </summary>
        private BoundingBox m_bbox;
        /// <summary>
        /// Scaled copies of m_wireFrame_original, rebuilt by UpdateView; only these are drawn.
        /// </summary>
        private List<Curve> m_wireFrame;
        /// <summary>
        /// Unscaled edge curves from Brep and Extrusion objects; plain meshes add none.
        /// </summary>
        private List<Curve> m_wireFrame_original;
        private TransformType m_scaleType;
        /// <summary>
        /// Scaled duplicate of m_mesh; m_mesh itself is never transformed, so the original sizes
        /// can always be measured.
        /// </summary>
        private Mesh m_mesh_scaled;
        /// <summary>
        /// All selected Breps, Extrusions and Meshes appended into one mesh for preview and size
        /// measurement.
        /// </summary>
        private Mesh m_mesh;
        private List<ObjRef> m_ObjRefs;
        /// <summary>
        /// Scale applied on commit and in the preview; Unset means no scale, so OnPostDraw draws
        /// nothing and KillControl adds untransformed copies.
        /// </summary>
        private Transform m_transform;
        private readonly Color m_previewColor = Color.DarkOrange;

        #endregion members

        /// <summary>
        /// Where the scale is anchored: Center uses m_bbox.Center, Origin leaves the plane at the
        /// world origin.
        /// </summary>
        private enum TransformType
        {
            Center = 0,
            Origin = 1,
        }

        public MoldShrinkageUserControl()
            : base()
        {
            // Must run first, since the localize and style calls below touch controls created
            // here.
            InitializeComponent();
            LocalizeControls();
            ApplyControlStyles();
            // Lifts the upper limit so large shrinkage percentages are accepted.
            xup_Shrinkage.Maximum = decimal.MaxValue;
            yup_Shrinkage.Maximum = decimal.MaxValue;
            zup_Shrinkage.Maximum = decimal.MaxValue;

            m_transform = Transform.Unset;
            m_bbox = BoundingBox.Empty;

            m_previewMaterial = new DisplayMaterial(m_previewColor) { Transparency = .5 };
            m_scaleType = TransformType.Center;
            // These are static Rhino events, so the subscriptions outlive this control until
            // KillControl removes them.
            DisplayPipeline.PostDrawObjects += OnPostDraw;
            DisplayPipeline.CalculateBoundingBox += OnDisplayPipelineCalculateBoundingBox;
        }

        /// <summary>
        /// Closes the control; with add true and a selection present, every picked object gets a
        /// transformed copy added to the document, optionally replacing the original.
        /// </summary>
        public override void KillControl(bool add)
        {
            if (add && m_ObjRefs != null)
            {
                // All additions and deletions go into one undo record, so a single undo reverts
                // the whole shrinkage.
                uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sMold_Shrinkage);
                foreach (ObjRef rref in m_ObjRefs)
                {
                    GeometryBase g = rref.Object().Geometry;
                    // Tags the geometry so a later selection recognizes it at the MoldPieceAction
                    // check and warns that the model was scaled before.
                    bool success = g.SetUserString(MoldDefinitions.MoldPieceAction, MoldDefinitions.MainGeometry);
                    if (m_transform != Transform.Unset)
                    {
                        g.Transform(m_transform);
                    }

                    // The new object reuses the source object's attributes, so layer and other
                    // settings carry over.
                    Guid uid = RhinoDoc.ActiveDoc.Objects.Add(g, rref.Object().Attributes);
                    if (chk_DeleteOriginalGeometry.Value)
                    {
                        bool del = RhinoDoc.ActiveDoc.Objects.Delete(rref, true);
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(id);
            }

            // Redraw!
            DisplayPipeline.PostDrawObjects -= OnPostDraw;
            // Without unhooking, the display pipeline would keep calling into this control and
            // drawing the preview after it closes.
            DisplayPipeline.CalculateBoundingBox -= OnDisplayPipelineCalculateBoundingBox;
            // Redraw so the preview drawn by OnPostDraw disappears.
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        private void ApplyControlStyles()
        {
            ControlStyleHelper.Apply(groupPanel1);
            ControlStyleHelper.Apply(groupPanel2);
            ControlStyleHelper.Apply(lblHeaderX);
            ControlStyleHelper.Apply(lblHeaderY);
            ControlStyleHelper.Apply(lblHeaderZ);
            ControlStyleHelper.Apply(lbl_ScaleUsing);
            ControlStyleHelper.Apply(lblScaleManually);
            ControlStyleHelper.Apply(lblManufacturer);
            ControlStyleHelper.Apply(lblName);
            ControlStyleHelper.Apply(lblOriginal);
            ControlStyleHelper.Apply(x_fd_current);
            ControlStyleHelper.Apply(y_fd_current);
            ControlStyleHelper.Apply(z_fd_current);
            ControlStyleHelper.Apply(lblCurrent);
            ControlStyleHelper.Apply(x_fd_new);
            ControlStyleHelper.Apply(y_fd_new);
            ControlStyleHelper.Apply(z_fd_new);
            ControlStyleHelper.Apply(lblShrinkage);
            ControlStyleHelper.Apply(lblShrinkX);
            ControlStyleHelper.Apply(lblShrinkZ);
            ControlStyleHelper.Apply(lblShrinkY);
        }

        private void LocalizeControls()
        {
            // localize!
            SetTopic(Localize.sShrinkage);
            groupPanel1.Text = Localize.sModelInfo;
            groupPanel2.Text = Localize.sMaterial;
            lblOriginal.Text = Localize.sOriginal;
            lblCurrent.Text = Localize.sScaled;
            chk_DeleteOriginalGeometry.Text = Localize.sDelete_Original;
            lblManufacturer.Text = Localize.sManufacturer;
            lblName.Text = Localize.sName;
            lblShrinkage.Text = Localize.sShrinkage;
            btn_SelectMaterial.Text = Localize.sSelectMaterial___;
            ToolTipMaker.GetToopTip().SetToolTip(btn_SelectMaterial, Localize.sSelect_Material_from_materials_database);
            lbl_ScaleUsing.Text = Localize.sCenter;
            lblScaleManually.Text = Localize.sDelete_Original;
        }
        /// <summary>
        /// Asks the user to pick objects in the viewports and rebuilds all preview state from them,
        /// replacing any previous selection.
        /// </summary>
        private void OnGeometrySelection(object sender, GeometryArgs e)
        {
            bool hasBeenScaled = false;
            // Frees the mouse from the panel before the interactive pick starts.
            RhinoApp.ReleaseMouseCapture();

            ObjRef[] myRefs;
            var rc = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true, ObjectType.AnyObject,
                out myRefs);

            // A null result leaves the previous selection and preview as they were.
            if (myRefs != null)
            {
                m_ObjRefs = new List<ObjRef>();
                m_ObjRefs.AddRange(myRefs);

                List<Guid> gs = myRefs.Select(x => x.ObjectId).ToList();

                m_bbox = BoundingBox.Empty;
                m_mesh = new Mesh();
                m_wireFrame_original = new List<Curve>();
                foreach (ObjRef objRef in myRefs)
                {
                    // Any one object carrying the tag written in KillControl marks the whole
                    // selection as scaled before.
                    if (objRef.Geometry().GetUserString(MoldDefinitions.MoldPieceAction) == MoldDefinitions.MainGeometry)
                    {
                        hasBeenScaled = true;
                    }
                    BoundingBox bbox = objRef.Geometry().GetBoundingBox(false);
                    // Every picked object counts for the box, including types that add nothing to
                    // the mesh or wire preview, such as curves.
                    m_bbox.Union(bbox);

                    if (objRef.Geometry() is Brep)
                    {
                        Brep brep = objRef.Geometry() as Brep;
                        if (brep != null)
                        {
                            var wireframe = brep.GetWireframe(0);
                            m_wireFrame_original.AddRange(wireframe);
                            var meshes = Mesh.CreateFromBrep(brep, MeshingParameters.Default);
                            foreach (Mesh mesh1 in meshes)
                            {
                                m_mesh.Append(mesh1);
                            }
                        }
                    }

                    if (objRef.Geometry() is Extrusion)
                    {
                        Extrusion extrusion = objRef.Geometry() as Extrusion;
                        if (extrusion != null)
                        {
                            // Extrusions are converted to a Brep so they are wired and meshed the
                            // same way as Breps.
                            var brep = extrusion.ToBrep();
                            var wireframe = brep.GetWireframe(0);
                            m_wireFrame_original.AddRange(wireframe);
                            var meshes = Mesh.CreateFromBrep(brep, MeshingParameters.Default);
                            foreach (Mesh mesh1 in meshes)
                            {
                                m_mesh.Append(mesh1);
                            }
                        }
                    }

                    if (objRef.Geometry() is Mesh)
                    {
                        Mesh mesh = objRef.Geometry() as Mesh;
                        m_mesh.Append(mesh);
                    }
                }
                if (hasBeenScaled)
                {
                    if (MessageBox.Show(Localize.sThe_model_has_been_scaled_before_Do_you_want_to_continue,
                        Localize.sRhinoGold, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Answering No closes the control without adding any geometry.
                        KillControl(false);
                    }
                }
                SelectedGeometry.SetPreview(gs);
                UpdateView();
            }
        }

        /// <summary>
        /// Recomputes the transform from the three percentages and refreshes the preview and size
        /// labels.
        /// </summary>
        private void UpdateView()
        {

            // do the work!
            Plane pl = Plane.WorldXY;
            // Only Center moves the plane; for Origin the switch has no case and the plane keeps
            // WorldXY's origin at 0,0,0.
            switch (m_scaleType)
            {
                case TransformType.Center:
                    pl.Origin = m_bbox.Center;
                    break;
            }

            // When all three boxes hold exactly 0, the transform becomes Unset. OnPostDraw then
            // draws nothing, and the preview and size labels keep their previous values.
            if (xup_Shrinkage.Value == decimal.Zero &&
                yup_Shrinkage.Value == decimal.Zero &&
                zup_Shrinkage.Value == decimal.Zero)
            {
                m_transform = Transform.Unset;
            }
            else
            {
                // Percent to factor: 0.5 gives 1 + 0.5 / 100 = 1.005, so a 100 mm edge previews as
                // 100.5 mm.
                double x = (1 + ((double)xup_Shrinkage.Value / 100));
                double y = (1 + ((double)yup_Shrinkage.Value / 100));
                double z = (1 + ((double)zup_Shrinkage.Value / 100));
                m_transform = Transform.Scale(pl, x, y, z);

                if (m_mesh != null)
                {
                    // Scales a fresh copy each time, so repeated changes never compound onto an
                    // already scaled mesh.
                    m_mesh_scaled = m_mesh.DuplicateMesh();
                    m_mesh_scaled.Transform(m_transform);
                }

                if (m_wireFrame_original != null)
                {
                    m_wireFrame = new List<Curve>();
                    foreach (Curve wire in m_wireFrame_original)
                    {
                        Curve n = wire.DuplicateCurve();
                        n.Transform(m_transform);
                        m_wireFrame.Add(n);
                    }
                }
                if (m_mesh != null && m_mesh_scaled != null)
                {
                    double axisX;
                    double axisY;
                    double axisZ;
                    // Measures the unscaled mesh for the first row and the scaled copy for the
                    // second, so the rows differ by exactly the entered percentages.
                    GetSize(m_mesh.GetBoundingBox(true), out axisX, out axisY, out axisZ);
                    x_fd_current.Text = axisX.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                    y_fd_current.Text = axisY.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                    z_fd_current.Text = axisZ.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                    GetSize(m_mesh_scaled.GetBoundingBox(true), out axisX, out axisY, out axisZ);
                    x_fd_new.Text = axisX.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                    y_fd_new.Text = axisY.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                    z_fd_new.Text = axisZ.ToString(SaveFile.EXPORT_FLOAT_FORMAT, CultureInfo.InvariantCulture);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns the box extent along each world axis, for example min (0,0,0) and max (10,20,5)
        /// give 10, 20 and 5.
        /// </summary>
        private static void GetSize(BoundingBox bbox, out double xAxis, out double yAxis, out double zAxis)
        {
            // absolute values?
            xAxis = Math.Abs(bbox.Max.X - bbox.Min.X);
            yAxis = Math.Abs(bbox.Max.Y - bbox.Min.Y);
            zAxis = Math.Abs(bbox.Max.Z - bbox.Min.Z);
        }

        // set same shrink % for all axis
        private void UpDownValueHasChanged(object sender, EventArgs e)
        {
            // Editing X copies its value to Y and Z; each copy raises that box's own ValueChanged,
            // so UpdateView can run up to three times. Editing Y or Z changes only that axis.
            if (((NumericUpDown)sender).Name == xup_Shrinkage.Name)
            {
                // same everywhere
                yup_Shrinkage.Value = xup_Shrinkage.Value;
                zup_Shrinkage.Value = xup_Shrinkage.Value;
            }

            // anyway, undate the scale
            UpdateView();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Opens the material database dialog; a null result, from cancelling, leaves the current
        /// values untouched.
        /// </summary>
        private void btn_SelectMaterial_Click(object sender, EventArgs e)
        {
            WeightDatabaseItem material = MoldMaterialSelectorDlg.ShowDialogNow();
            if (material != null)
            {
                SetMaterialFromDatabase(material);
            }
        }

        /// <summary>
        /// Shows the material's manufacturer, name and shrinkage range, and sets all three axes to
        /// the middle of that range.
        /// </summary>
        private void SetMaterialFromDatabase(WeightDatabaseItem material)
        {
               lblManufacturer.Text = string.Format(Localize.sManufacturer___0_, material.Manufacturer);
            lblName.Text = string.Format(Localize.sName___0_, material.Name);

            decimal min = (decimal)material.ShrinkageMin;
            decimal max = (decimal)material.ShrinkageMax;
            lblShrinkage.Text = string.Format(Localize.sShrinkage____0______1___, min, max);

            // Midpoint of the range, for example min 0.4 and max 0.8 give 0.6, which UpdateView
            // turns into a factor of 1.006.
            decimal average = (max + min) / 2;
            // The value must lie within the box's Minimum and Maximum, or the NumericUpDown setter
            // throws.
            xup_Shrinkage.Value = average;
            yup_Shrinkage.Value = average;
            zup_Shrinkage.Value = average;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            
        }
        

        private void chk_ScaleUsing_ValueChanged(object sender, EventArgs e)
        {
            // Switch on anchors the scale at the selection's centre, off at the world origin.
            m_scaleType = chk_ScaleUsing.Value ? TransformType.Center : TransformType.Origin;
            UpdateView();
        }

        /// <summary>
        /// On load, pre-fills the shrinkage from the first database entry; an empty database leaves
        /// the designer defaults.
        /// </summary>
        private void OnMaterialLoad(object sender, EventArgs e)
        {
            WeightDatabase materialdb = new WeightDatabase();
            if (materialdb.Size < 1)
            {
                return;
            }
            // set the first item from the database!
            SetMaterialFromDatabase(materialdb.GetItemAt(0));
        }

        private void OnPostDraw(object sender, DrawEventArgs e)
        {
            // Nothing is drawn while the transform is Unset, meaning all percentages are exactly 0
            // or no scale has been computed yet.
            if (m_transform != Transform.Unset)
            {
                if (m_mesh_scaled != null)
                {
                    e.Display.DrawMeshShaded(m_mesh_scaled, m_previewMaterial);
                }

                if (m_wireFrame != null)
                {
                    foreach (Curve curve in m_wireFrame)
                    {
                        e.Display.DrawCurve(curve, m_previewColor);
                    }
                }
            }
        }
        /// <summary>
        /// Reports the scaled selection box so the viewport's view bounds take in the preview,
        /// which can extend beyond the original objects.
        /// </summary>
        private void OnDisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            var bbox = m_bbox;
            bbox.Transform(m_transform);
            e.IncludeBoundingBox(bbox);
        }
        /// <summary>
        /// Disposes designer-created components before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
