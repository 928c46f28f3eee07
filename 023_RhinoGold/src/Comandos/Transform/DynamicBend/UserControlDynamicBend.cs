/*
 * Lets the user pick Rhino objects, bend them interactively with a gumball, preview the result in
 * the viewport and, on OK, write the bent geometry back to the document. When a selection arrives,
 * SelectGeometrySelectedGeometry turns duplicates of it into a combined mesh, per-object meshes
 * and curves. UpdateMesh then runs six bend passes, min and max along X, Y and Z, on copies of
 * that data and stores the preview meshes and curves, which the display pipeline handlers draw.
 * Gumball drags, gumball changes and switch toggles all call UpdateMesh again, and every pass
 * shares the parameters object that Load creates. KillControl removes the display handlers, shows
 * the hidden originals again and, when committing, runs a final UpdateMesh on the original
 * geometry before adding, replacing or transforming it under one undo record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.Geometry;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;

using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    public sealed class UserControlDynamicBend : MainRhinoGoldUserControl
    {
        #region Private Atributes

        /// <summary>
        /// Holds the handle points that feed every bend pass; its OnDragging and OnChange events
        /// drive the preview, and it is disposed in KillControl after the final bend has read its
        /// points.
        /// </summary>
        readonly GumballDynamicBend gumballDynamicBend;

        /// <summary>
        /// Bent copies of the selection's curves from the last preview, drawn in OnPostDrawObjects
        /// and rebuilt on each preview.
        /// </summary>
        List<Curve> addCurves;

        /// <summary>
        /// Purple shaded material for the preview meshes, created in Load.
        /// </summary>
        DisplayMaterial displayMaterial;

        /// <summary>
        /// Bent preview meshes. The bounding box handlers read them as well, which is why the
        /// constructor starts this as an empty list before any preview exists.
        /// </summary>
        List<Mesh> addMeshes;

        /// <summary>
        /// Bent duplicates of the original document geometry, set only by the final pass (update
        /// true) and committed by AddFinishGeometry.
        /// </summary>
        List<GeometryBase> geometryToAdd;

        /// <summary>
        /// One composed transform per bent object, built in the final pass only when
        /// parameters.Rigid is set; entry i is applied to selectGeometry.ObjectsID[i].
        /// </summary>
        List<Rhino.Geometry.Transform> geometryTransforms;
        /// <summary>
        /// These are the curves taken from the selection. Copies are appended before each preview bend.
        /// </summary>
        List<Curve> conduitCurves;

        /// <summary>
        /// One structure per mesh returned by ToMesh; rigid previews bend these pieces separately
        /// instead of the single combined mesh.
        /// </summary>
        List<MeshStructure> listMeshStructure;

        /// <summary>
        /// Combined mesh of the whole selection. Non-rigid previews bend a duplicate of it, so this
        /// one stays unbent between updates.
        /// </summary>
        Mesh mesh;

        /// <summary>
        /// Shared by all six passes: UpdateMesh overwrites the start, end and bend points before
        /// each pass, while the switch handlers keep Preserve, Rigid and Straight in step with the
        /// UI.
        /// </summary>
        DynamicBendParameters parameters;

        #endregion Private Atributes

        #region Public Methods

        public UserControlDynamicBend()
            : base(RGLocalization.Common.comDynamicBend)
        {
            InitializeComponent();

            this.SetMetalColorControls();

            addMeshes = new List<Mesh>();

            // A drag calls UpdateMesh with isDynamic true, which redraws only the active view. A
            // change calls it with isDynamic false and redraws every view.
            gumballDynamicBend = new GumballDynamicBend();
            gumballDynamicBend.OnDragging += this.GumballDynamicBendOnDragging;
            gumballDynamicBend.OnChange += this.GumballDynamicBendOnChange;
        }

        #endregion Public Methods

        #region Private Methods

        #region Base Methods
        
        void SetMetalColorControls()
        {
            Icons.ThemeColors.SetForegroundColor(this.groupPanel1);
            Icons.ThemeColors.SetForegroundColor(this.ReplacePreservationLabel);
            Icons.ThemeColors.SetForegroundColor(this.labelDeform);
            Icons.ThemeColors.SetForegroundColor(this.ReplaceLabel);
            Icons.ThemeColors.SetForegroundColor(this.labelRigid);
            Icons.ThemeColors.SetForegroundColor(this.labelAdjust);
            Icons.ThemeColors.SetForegroundColor(this.labelDynamic);
        }

        void GumballDynamicBendOnChange(object sender, GumballDynamicBendEventArgs e)
        {
            this.UpdateMesh(false, false);
        }

        void GumballDynamicBendOnDragging(object sender, GumballDynamicBendEventArgs e)
        {
            this.UpdateMesh(true, false);
        }

        /// <summary>
        /// Passing false skips the commit, but KillControl still shows the hidden originals again.
        /// </summary>
        void CancelButtonClick(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        void UserControlDynamicBendHelpButtonClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Icons.StringTable2.ReadString(130912));
        }

        void OkButtonClick(object sender, EventArgs e)
        {
            // Uses the default addToDoc of true, so the final bend is computed and written to the
            // document.
            this.KillControl();
        }

        void SelectGeometrySelectedGeometry(object sender, GeometryArgs e)
        {
            // With nothing selected the previous preview state is left as it is.
            if(this.selectGeometry.RhinoObjects == null || !this.selectGeometry.RhinoObjects.Any())
                return;

            this.gumballDynamicBend.SetGeometry(this.selectGeometry.Objects);
            this.gumballDynamicBend.Enabled = true;
            this.gumballDynamicBend.Symmetry = this.switchButtonSymmetry.Value;

            // Swaps only when the gumball's state differs from the switch, so selecting again does
            // not undo a flip that is already in place.
            if(this.gumballDynamicBend.Swap != this.switchButtonFlipAxis.Value)
                this.gumballDynamicBend.SwapAxis(this.switchButtonFlipAxis.Value);

            List<Mesh> meshes;
            // Works on duplicates so that meshing leaves the document objects untouched.
            GeometryBase[] geometries = this.selectGeometry.RhinoObjects.Select(r => r.Geometry.Duplicate()).ToArray();
            // ToMesh returns the combined mesh directly and fills the per-object meshes and the
            // curves through out parameters; the curves become conduitCurves.
            this.mesh                 = Extension_Library.RhinoObjects.ToMesh(geometries, out meshes, out this.conduitCurves);
            this.listMeshStructure    = new List<MeshStructure>();

            foreach(Mesh m in meshes)
            {
                this.listMeshStructure.Add(new MeshStructure(m));
            }

            // Draws a first, unbent preview before the user touches the gumball.
            this.UpdateMesh(false, false);
        }

        void SelectGeometryStartSelecting(object sender, EventArgs e)
        {
            // The originals are shown while the user is selecting so they can be picked, then
            // hidden again in SelectGeometryFinishSelecting so only the preview is visible.
            if(!this.selectGeometry.ObjectsID.Any())
                return;

            foreach(Guid objectID in this.selectGeometry.ObjectsID)
            {
                RhinoDoc.ActiveDoc.Objects.Show(objectID, true);
            }
        }

        void SelectGeometryFinishSelecting(object sender, EventArgs e)
        {
            if(!this.selectGeometry.ObjectsID.Any())
                return;

            foreach(Guid objectID in this.selectGeometry.ObjectsID)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(objectID, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void SwitchButtonSymmetryValueChanged(object sender, EventArgs e)
        {
            // Only changes how the gumball behaves, so no new preview is computed here.
            this.gumballDynamicBend.Symmetry = this.switchButtonSymmetry.Value;
        }

        void SwitchButtonFlipAxisValueChanged(object sender, EventArgs e)
        {
            // Swapping changes which handle points the passes read, so the preview is rebuilt.
            this.gumballDynamicBend.SwapAxis(this.switchButtonFlipAxis.Value);
            this.UpdateMesh(false, false);
        }

        void SwitchButtonPreserveValueChanged(object sender, EventArgs e)
        {
            this.parameters.Preserve = this.switchButtonPreserve.Value;
            this.UpdateMesh(false, false);
        }

        void SwitchButtonRigidValueChanged(object sender, EventArgs e)
        {
            // Both values matter: the switch picks the preview source and the commit path, while
            // parameters.Rigid decides whether the final pass composes transforms. This handler
            // keeps the two in step.
            this.parameters.Rigid = this.switchButtonRigid.Value;
            this.UpdateMesh(false, false);
        }

        void SwitchButtonStraightValueChanged(object sender, EventArgs e)
        {
            this.parameters.Straight = this.switchButtonStraight.Value;
            this.UpdateMesh(false, false);
        }

        void GumballPlanarRotateValueChanged(object sender, EventArgs e)
        {
            // Shows or hides every gumball handle; only a redraw is needed because the geometry
            // does not change.
            this.gumballDynamicBend.EnableAllGumballs(this.switchButtonGumball.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void UserControlDynamicBendLoad(object sender, EventArgs e)
        {
            this.Traslation();
            // Rigid is not set here. It is written only when the rigid switch changes.
            this.parameters = new DynamicBendParameters
            {
                Preserve = this.switchButtonPreserve.Value,
                Straight = this.switchButtonStraight.Value
            };

            this.displayMaterial = new DisplayMaterial(Color.Purple);

            // These are static pipeline events, so KillControl must remove the same handlers or
            // drawing continues after the control closes.
            DisplayPipeline.PostDrawObjects += this.OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += this.OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                this.DisplayConduitCalculateBoundingBoxZoomExtents;

            // Comes last so that parameters, material and display handlers already exist if a
            // preselection reaches the selection handler.
            this.selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        public override void KillControl(bool addToDoc = true)
        {
            this.IsClosing = true;
            DisplayPipeline.PostDrawObjects -= this.OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= this.OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                this.DisplayConduitCalculateBoundingBoxZoomExtents;

            // The originals were hidden during the preview. They are shown again for both OK and
            // Cancel before any replace or transform acts on them.
            foreach(Guid objectID in this.selectGeometry.ObjectsID)
            {
                RhinoDoc.ActiveDoc.Objects.Show(objectID, true);
            }

            if(addToDoc)
                this.AddFinishGeometry();

            // Disposed only after AddFinishGeometry, because its final UpdateMesh reads the
            // gumball's points.
            this.gumballDynamicBend.Dispose();
            base.KillControl(addToDoc);
        }

        void AddFinishGeometry()
        {
            // Every document change below is made inside one undo record, so a single undo reverts
            // the whole bend.
            uint undoSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sDynamic_Bend);

            // Update the mesh
            this.UpdateMesh(false, true);

            // The rigid path moves each document object by its composed transform. The replace
            // switch is passed as deleteOriginal, so when it is off the transformed result is
            // added as a copy.
            if(this.switchButtonRigid.Value && this.selectGeometry.ObjectsID != null &&
               this.geometryTransforms != null)
            {
                for(int i = 0; i < this.selectGeometry.ObjectsID.Count; i++)
                {
                    Guid guid      = this.selectGeometry.ObjectsID[i];
                    Rhino.Geometry.Transform projectedTransform = this.geometryTransforms[i];

                    RhinoDoc.ActiveDoc.Objects.Transform(guid, projectedTransform,
                                                                            this.switchButtonReplace.Value);
                }
            }
            else
            {
                // Replacing needs one bent geometry per selected ID. For example, 3 IDs and 3
                // results are replaced in place, but a count mismatch or a replace switch that is
                // off adds the results as new objects and leaves the originals.
                if(this.geometryToAdd != null && this.selectGeometry.ObjectsID != null)
                {
                    // Replace the selected geometry in the active document
                    if(this.switchButtonReplace.Value &&
                       this.geometryToAdd.Count == this.selectGeometry.ObjectsID.Count)
                    {
                        DocTools.ReplaceGeometryInActiveDoc(this.geometryToAdd, this.selectGeometry.ObjectsID);
                    }
                    else
                    {
                        // A new shape has been created, we need to add the geometry.
                        foreach(GeometryBase geo in this.geometryToAdd)
                        {
                            RhinoDoc.ActiveDoc.Objects.Add(geo);
                        }
                    }
                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(undoSerialNumber);
        }

        /// <summary>
        /// isDynamic is passed to every bend pass and chooses which views redraw. update chooses
        /// the final pass on the original geometry over a preview pass on mesh data.
        /// </summary>
        void UpdateMesh(bool isDynamic, bool update)
        {
            if(this.selectGeometry.RhinoObjects == null ||
               !this.selectGeometry.RhinoObjects.Any())
            {
                return;
            }

            List<GeometryBase> geometries;
            if(!update)
            {
                // Non-rigid previews bend the combined mesh as one piece. Rigid previews bend each
                // object's mesh separately, so each object gets its own transform.
                if(!this.switchButtonRigid.Value)
                {
                    geometries = new List<GeometryBase> { this.mesh.DuplicateMesh() };
                }
                else
                {
                    geometries = this.listMeshStructure.Select(j => j.GetRhinoMesh()).Cast<GeometryBase>().ToList();
                }
            }
            else
            {
                // The final pass bends duplicates of the original objects rather than meshes, so
                // the committed results keep their original geometry types.
                geometries = this.selectGeometry.RhinoObjects.Select(g => g.Geometry.Duplicate()).ToList();
            }

            // This is the same list, not a copy, so the conduit curves appended below for the
            // preview are bent together with the meshes and end up in addCurves.
            List<GeometryBase> applyDeformation = geometries;

            // Curves are added only for previews. In the final pass the originals already contain
            // them.
            if(!update && this.conduitCurves != null &&
               this.conduitCurves.Any())
            {
                applyDeformation.AddRange(
                                          this.conduitCurves.Select(curve => curve.Duplicate()));
            }

            // Each pass takes its start, end and bend points from one gumball side (spine,
            // original and current point). The six passes run in the order MinX, MaxX, MinY, MaxY,
            // MinZ, MaxZ on the same list. The results are read back from that list, so each pass
            // bends what the earlier ones produced.
            this.parameters.StartPoint  = this.gumballDynamicBend.PointMinXSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMinXOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMinXCurrent;
            // Each pass uses a new DynamicBend instance, so its Transforms list survives for the
            // rigid composition below.
            EvroTra.Geometry.DynamicBend maintainDynaMinX = new EvroTra.Geometry.DynamicBend();
            maintainDynaMinX.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            this.parameters.StartPoint  = this.gumballDynamicBend.PointMaxXSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMaxXOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMaxXCurrent;
            EvroTra.Geometry.DynamicBend maintainDynaMaxX = new EvroTra.Geometry.DynamicBend();
            maintainDynaMaxX.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            this.parameters.StartPoint  = this.gumballDynamicBend.PointMinYSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMinYOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMinYCurrent;
            EvroTra.Geometry.DynamicBend maintainDynaMinY = new EvroTra.Geometry.DynamicBend();
            maintainDynaMinY.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            this.parameters.StartPoint  = this.gumballDynamicBend.PointMaxYSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMaxYOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMaxYCurrent;
            EvroTra.Geometry.DynamicBend maintainDynaMaxY = new EvroTra.Geometry.DynamicBend();
            maintainDynaMaxY.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            this.parameters.StartPoint  = this.gumballDynamicBend.PointMinZSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMinZOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMinZCurrent;
            EvroTra.Geometry.DynamicBend maintainDynaMinZ = new EvroTra.Geometry.DynamicBend();
            maintainDynaMinZ.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            this.parameters.StartPoint  = this.gumballDynamicBend.PointMaxZSpine;
            this.parameters.EndPoint    = this.gumballDynamicBend.PointMaxZOriginal;
            this.parameters.Bendpoint   = this.gumballDynamicBend.PointMaxZCurrent;
            EvroTra.Geometry.DynamicBend maintainDynaMaxZ = new EvroTra.Geometry.DynamicBend();
            maintainDynaMaxZ.MakeBendGeometry(applyDeformation, this.parameters, isDynamic);

            if(update)
            {
                this.geometryToAdd = applyDeformation;

                if(this.parameters.Rigid)
                {
                    // Transforms[i] of each pass belongs to item i of applyDeformation, so the
                    // composed list follows the same order as the bent geometry.
                    this.geometryTransforms = new List<Rhino.Geometry.Transform>(applyDeformation.Count);
                    for(int i = 0; i < applyDeformation.Count; i++)
                    {
                        // Transforms compose right to left, so the product applies the MinX
                        // matrix first and the MaxZ matrix last, in pass order. Matrix products do
                        // not commute, so reordering either the passes or this product changes the
                        // result.
                        this.geometryTransforms.Add(maintainDynaMaxZ.Transforms[i] *
                                                    maintainDynaMinZ.Transforms[i] *
                                                    maintainDynaMaxY.Transforms[i] *
                                                    maintainDynaMinY.Transforms[i] *
                                                    maintainDynaMaxX.Transforms[i] *
                                                    maintainDynaMinX.Transforms[i]);
                    }
                }
            }
            else
            {
                // New lists are built on every preview, so the draw handler never sees a mix of
                // old and new results.
                this.addMeshes      = new List<Mesh>();
                this.addCurves      = new List<Curve>();
                foreach(GeometryBase g in applyDeformation)
                {
                    // Preview input holds only meshes and the appended curves, so every item that
                    // is not a curve is stored as a mesh.
                    if(g is Curve)
                        this.addCurves.Add(g as Curve);
                    else
                        this.addMeshes.Add(g as Mesh);
                }
            }

            // Redrawing only the active view while dragging keeps the response fast. Any other
            // update redraws every view.
            if(isDynamic)
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            else
                RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void Traslation()
        {
            this.groupPanel1.Text                = RGLocalization.Localize.sParameters;
            this.labelItemX119.Text              = RGLocalization.Localize.sAll_Axis;
            this.ReplacePreservationLabel.Text   = RGLocalization.Localize.sFlip_Axis;
            this.labelDeform.Text                = RGLocalization.Localize.sPreserve_Geometry;
            this.labelRigid.Text                 = RGLocalization.Localize.sRigid;
            this.labelDynamic.Text               = RGLocalization.Localize.sSymmetry;
            this.labelAdjust.Text                = RGLocalization.Localize.sStraight;
            this.ReplaceLabel.Text               = RGLocalization.Localize.sReplace;
            this.SetTopic(RGLocalization.Localize.sDynamic_Bend);

            // Delays are in milliseconds: a tip shows after 500 and stays up for 5000.
            var toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay  = 500,
                ShowAlways   = true
            };

            toolTip.SetToolTip(this.okButton, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(this.cancelButton, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(this.helpButton, RGLocalization.Localize.sHelp);
        }

        /// <summary>
        /// Only the preview meshes are counted, so zoom extents and view clipping include the bent
        /// meshes but not the preview curves.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            Icons.GeometryDrawer.CalculateBoundingBox(this.addMeshes, e);
        }

        void DisplayConduitCalculateBoundingBoxZoomExtents(
            object sender, CalculateBoundingBoxEventArgs e)
        {
            Icons.GeometryDrawer.CalculateBoundingBox(this.addMeshes, e);
        }

        /// <summary>
        /// Preview meshes are drawn shaded purple and preview curves in the current layer's colour.
        /// Null entries are skipped, and either list may be null.
        /// </summary>
        void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if(this.addMeshes != null)
            {
                foreach(Mesh g in this.addMeshes)
                {
                    if(g != null)
                        e.Display.DrawMeshShaded(g, this.displayMaterial);
                }
            }

            if(this.addCurves != null)
            {
                foreach(Curve g in this.addCurves)
                {
                    if(g != null)
                        e.Display.DrawCurve(g, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                }
            }
        }

        #endregion Base Methods

        #endregion Private Methods

        #region Designer

        DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;
        DevComponents.DotNetBar.ButtonX helpButton;
        DevComponents.DotNetBar.ButtonX cancelButton;
        DevComponents.DotNetBar.ButtonX okButton;
        DevComponents.DotNetBar.LabelX labelAdjust;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonSymmetry;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonStraight;
        DevComponents.DotNetBar.LabelX labelDynamic;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonPreserve;
        DevComponents.DotNetBar.LabelX labelDeform;
        DevComponents.DotNetBar.LabelX labelRigid;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonReplace;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonRigid;
        DevComponents.DotNetBar.LabelX ReplaceLabel;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonFlipAxis;
        DevComponents.DotNetBar.LabelX ReplacePreservationLabel;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        DevComponents.DotNetBar.LabelX labelItemX119;
        DevComponents.DotNetBar.Controls.SwitchButton switchButtonGumball;
        System.Windows.Forms.Panel panelButtons;
        System.Windows.Forms.Panel panelMain;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-created components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a selection row 83 px high above a parameter group of seven 25 px
        /// rows, with labels in the left column and switches in the right. It also wires the click,
        /// value-change, selection and Load handlers. Symmetry and Replace start on, and Replace
        /// has no change handler because it is read only when the geometry is committed.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicBend));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.labelItemX119 = new DevComponents.DotNetBar.LabelX();
            this.ReplaceLabel = new DevComponents.DotNetBar.LabelX();
            this.labelAdjust = new DevComponents.DotNetBar.LabelX();
            this.switchButtonFlipAxis = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelDynamic = new DevComponents.DotNetBar.LabelX();
            this.switchButtonStraight = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelRigid = new DevComponents.DotNetBar.LabelX();
            this.labelDeform = new DevComponents.DotNetBar.LabelX();
            this.ReplacePreservationLabel = new DevComponents.DotNetBar.LabelX();
            this.switchButtonSymmetry = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonPreserve = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonRigid = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonReplace = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonGumball = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanelParameters);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 86);
            this.groupPanel1.Name = Icons.StringTable2.ReadString(105134);
            this.groupPanel1.Size = new System.Drawing.Size(1135, 199);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 108;
            this.groupPanel1.Text = Icons.StringTable2.ReadString(105175);
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 2;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParameters.Controls.Add(this.labelItemX119, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.ReplaceLabel, 0, 6);
            this.tableLayoutPanelParameters.Controls.Add(this.labelAdjust, 0, 5);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonFlipAxis, 1, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.labelDynamic, 0, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonStraight, 1, 5);
            this.tableLayoutPanelParameters.Controls.Add(this.labelRigid, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.labelDeform, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.ReplacePreservationLabel, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonSymmetry, 1, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonPreserve, 1, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonRigid, 1, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonReplace, 1, 6);
            this.tableLayoutPanelParameters.Controls.Add(this.switchButtonGumball, 1, 0);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = Icons.StringTable2.ReadString(35717);
            this.tableLayoutPanelParameters.RowCount = 7;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1129, 178);
            this.tableLayoutPanelParameters.TabIndex = 112;
            // 
            // labelItemX119
            // 
            this.labelItemX119.BackColor = System.Drawing.Color.Transparent;
            this.labelItemX119.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItemX119.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelItemX119.Location = new System.Drawing.Point(3, 3);
            this.labelItemX119.Name = Icons.StringTable2.ReadString(130935);
            this.labelItemX119.Size = new System.Drawing.Size(558, 19);
            this.labelItemX119.TabIndex = 129;
            this.labelItemX119.Text = Icons.StringTable2.ReadString(110951);
            // 
            // ReplaceLabel
            // 
            this.ReplaceLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReplaceLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReplaceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReplaceLabel.Location = new System.Drawing.Point(3, 153);
            this.ReplaceLabel.Name = Icons.StringTable2.ReadString(121334);
            this.ReplaceLabel.Size = new System.Drawing.Size(558, 22);
            this.ReplaceLabel.TabIndex = 119;
            this.ReplaceLabel.Text = Icons.StringTable2.ReadString(35601);
            // 
            // labelAdjust
            // 
            this.labelAdjust.BackColor = System.Drawing.Color.Transparent;
            this.labelAdjust.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAdjust.Location = new System.Drawing.Point(3, 128);
            this.labelAdjust.Name = Icons.StringTable2.ReadString(130970);
            this.labelAdjust.Size = new System.Drawing.Size(558, 19);
            this.labelAdjust.TabIndex = 127;
            this.labelAdjust.Text = Icons.StringTable2.ReadString(130999);
            // 
            // switchButtonFlipAxis
            // 
            this.switchButtonFlipAxis.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonFlipAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonFlipAxis.Location = new System.Drawing.Point(567, 28);
            this.switchButtonFlipAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonFlipAxis.Name = Icons.StringTable2.ReadString(114119);
            this.switchButtonFlipAxis.Size = new System.Drawing.Size(65, 20);
            this.switchButtonFlipAxis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonFlipAxis.TabIndex = 122;
            this.switchButtonFlipAxis.ValueChanged += new System.EventHandler(this.SwitchButtonFlipAxisValueChanged);
            // 
            // labelDynamic
            // 
            this.labelDynamic.BackColor = System.Drawing.Color.Transparent;
            this.labelDynamic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDynamic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDynamic.Location = new System.Drawing.Point(3, 103);
            this.labelDynamic.Name = Icons.StringTable2.ReadString(131016);
            this.labelDynamic.Size = new System.Drawing.Size(558, 19);
            this.labelDynamic.TabIndex = 125;
            this.labelDynamic.Text = Icons.StringTable2.ReadString(131045);
            // 
            // switchButtonStraight
            // 
            this.switchButtonStraight.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonStraight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonStraight.Location = new System.Drawing.Point(567, 128);
            this.switchButtonStraight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonStraight.Name = Icons.StringTable2.ReadString(131062);
            this.switchButtonStraight.Size = new System.Drawing.Size(65, 20);
            this.switchButtonStraight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonStraight.TabIndex = 126;
            this.switchButtonStraight.ValueChanged += new System.EventHandler(this.SwitchButtonStraightValueChanged);
            // 
            // labelRigid
            // 
            this.labelRigid.BackColor = System.Drawing.Color.Transparent;
            this.labelRigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelRigid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRigid.Location = new System.Drawing.Point(3, 78);
            this.labelRigid.Name = Icons.StringTable2.ReadString(127943);
            this.labelRigid.Size = new System.Drawing.Size(558, 19);
            this.labelRigid.TabIndex = 121;
            this.labelRigid.Text = Icons.StringTable2.ReadString(127966);
            // 
            // labelDeform
            // 
            this.labelDeform.BackColor = System.Drawing.Color.Transparent;
            this.labelDeform.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDeform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeform.Location = new System.Drawing.Point(3, 53);
            this.labelDeform.Name = Icons.StringTable2.ReadString(130659);
            this.labelDeform.Size = new System.Drawing.Size(558, 19);
            this.labelDeform.TabIndex = 117;
            this.labelDeform.Text = Icons.StringTable2.ReadString(129829);
            // 
            // ReplacePreservationLabel
            // 
            this.ReplacePreservationLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReplacePreservationLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReplacePreservationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReplacePreservationLabel.Location = new System.Drawing.Point(3, 28);
            this.ReplacePreservationLabel.Name = Icons.StringTable2.ReadString(129719);
            this.ReplacePreservationLabel.Size = new System.Drawing.Size(558, 19);
            this.ReplacePreservationLabel.TabIndex = 123;
            this.ReplacePreservationLabel.Text = Icons.StringTable2.ReadString(129740);
            // 
            // switchButtonSymmetry
            // 
            this.switchButtonSymmetry.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonSymmetry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonSymmetry.Location = new System.Drawing.Point(567, 103);
            this.switchButtonSymmetry.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonSymmetry.Name = Icons.StringTable2.ReadString(131103);
            this.switchButtonSymmetry.Size = new System.Drawing.Size(65, 20);
            this.switchButtonSymmetry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonSymmetry.TabIndex = 124;
            this.switchButtonSymmetry.Value = true;
            this.switchButtonSymmetry.ValueObject = Icons.StringTable2.ReadString(23576);
            this.switchButtonSymmetry.ValueChanged += new System.EventHandler(this.SwitchButtonSymmetryValueChanged);
            // 
            // switchButtonPreserve
            // 
            this.switchButtonPreserve.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonPreserve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonPreserve.Location = new System.Drawing.Point(567, 53);
            this.switchButtonPreserve.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonPreserve.Name = Icons.StringTable2.ReadString(129864);
            this.switchButtonPreserve.Size = new System.Drawing.Size(65, 20);
            this.switchButtonPreserve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonPreserve.TabIndex = 116;
            this.switchButtonPreserve.ValueChanged += new System.EventHandler(this.SwitchButtonPreserveValueChanged);
            // 
            // switchButtonRigid
            // 
            this.switchButtonRigid.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonRigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonRigid.Location = new System.Drawing.Point(567, 78);
            this.switchButtonRigid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonRigid.Name = Icons.StringTable2.ReadString(129982);
            this.switchButtonRigid.Size = new System.Drawing.Size(65, 20);
            this.switchButtonRigid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonRigid.TabIndex = 120;
            this.switchButtonRigid.ValueChanged += new System.EventHandler(this.SwitchButtonRigidValueChanged);
            // 
            // switchButtonReplace
            // 
            this.switchButtonReplace.BackColor = System.Drawing.Color.Transparent;
            this.switchButtonReplace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonReplace.Location = new System.Drawing.Point(567, 153);
            this.switchButtonReplace.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchButtonReplace.Name = Icons.StringTable2.ReadString(121295);
            this.switchButtonReplace.Size = new System.Drawing.Size(65, 20);
            this.switchButtonReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonReplace.TabIndex = 118;
            this.switchButtonReplace.Value = true;
            this.switchButtonReplace.ValueObject = Icons.StringTable2.ReadString(23576);
            // 
            // switchButtonGumball
            // 
            this.switchButtonGumball.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonGumball.Location = new System.Drawing.Point(567, 3);
            this.switchButtonGumball.Name = Icons.StringTable2.ReadString(131144);
            this.switchButtonGumball.Size = new System.Drawing.Size(66, 19);
            this.switchButtonGumball.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonGumball.TabIndex = 128;
            this.switchButtonGumball.ValueChanged += new System.EventHandler(this.GumballPlanarRotateValueChanged);
            // 
            // selectGeometry
            // 
            this.selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry.BackgroundImage = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(118733));
            this.selectGeometry.BailCurve = null;
            this.selectGeometry.BaseCurve = null;
            this.selectGeometry.ChannelProfile = null;
            this.selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry.CustomDisplayText = null;
            this.selectGeometry.CustomToolTipBottomLeftText = null;
            this.selectGeometry.CustomToolTipBottomRightText = null;
            this.selectGeometry.CustomToolTipMainText = null;
            this.selectGeometry.CustomToolTipTopLeftText = null;
            this.selectGeometry.CustomToolTipTopRightText = null;
            this.selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry.Flash = true;
            this.selectGeometry.Flip = false;
            this.selectGeometry.GemTemplate = null;
            this.selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry.HideElements = false;
            this.selectGeometry.HideMainButton = false;
            this.selectGeometry.ImagePath = null;
            this.selectGeometry.IsSelecting = false;
            this.selectGeometry.LoadDefaultElement = true;
            this.selectGeometry.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry.LockElements = false;
            this.selectGeometry.Material = null;
            this.selectGeometry.Name = Icons.StringTable2.ReadString(118794);
            this.selectGeometry.Profile = null;
            this.selectGeometry.QuantityInterval = false;
            this.selectGeometry.QuantityToSelect = 0u;
            this.selectGeometry.Required = true;
            this.selectGeometry.RhinoMold = false;
            this.selectGeometry.SecondRing = null;
            this.selectGeometry.ShankCurve = null;
            this.selectGeometry.ShowAddButton = false;
            this.selectGeometry.ShowFlipButton = false;
            this.selectGeometry.ShowTextInViewport = true;
            this.selectGeometry.SideCurve = null;
            this.selectGeometry.SignetTopCurve = null;
            this.selectGeometry.Size = new System.Drawing.Size(1135, 77);
            this.selectGeometry.SubObjectSelection = false;
            this.selectGeometry.TabIndex = 107;
            this.selectGeometry.Texture = null;
            this.selectGeometry.WorkAsButton = false;
            this.selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometrySelectedGeometry);
            this.selectGeometry.StartSelecting += new System.EventHandler(this.SelectGeometryStartSelecting);
            this.selectGeometry.FinishSelecting += new System.EventHandler(this.SelectGeometryFinishSelecting);
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.helpButton.Image = RhinoGold.Properties.Resources.help;
            this.helpButton.Location = new System.Drawing.Point(81, 3);
            this.helpButton.Name = Icons.StringTable2.ReadString(41253);
            this.helpButton.Size = new System.Drawing.Size(35, 29);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 111;
            this.helpButton.Click += new System.EventHandler(this.UserControlDynamicBendHelpButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.cancelButton.Image = RhinoGold.Properties.Resources.delete;
            this.cancelButton.Location = new System.Drawing.Point(42, 3);
            this.cancelButton.Name = Icons.StringTable2.ReadString(5027);
            this.cancelButton.Size = new System.Drawing.Size(33, 29);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 110;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.okButton.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(131179));
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = Icons.StringTable2.ReadString(131202);
            this.okButton.Size = new System.Drawing.Size(32, 29);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 109;
            this.okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.Controls.Add(this.okButton, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.cancelButton, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.helpButton, 2, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(2, 3);
            this.tableLayoutPanelButtons.Name = Icons.StringTable2.ReadString(45711);
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(119, 35);
            this.tableLayoutPanelButtons.TabIndex = 113;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(3, 1);
            this.tableLayoutPanelMain.Name = Icons.StringTable2.ReadString(45746);
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1141, 288);
            this.tableLayoutPanelMain.TabIndex = 114;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.tableLayoutPanelButtons);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 615);
            this.panelButtons.Name = Icons.StringTable2.ReadString(7420);
            this.panelButtons.Size = new System.Drawing.Size(1153, 40);
            this.panelButtons.TabIndex = 115;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.tableLayoutPanelMain);
            this.panelMain.Location = new System.Drawing.Point(3, 21);
            this.panelMain.Name = Icons.StringTable2.ReadString(7450);
            this.panelMain.Size = new System.Drawing.Size(1147, 594);
            this.panelMain.TabIndex = 116;
            // 
            // UserControlDynamicBend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButtons);
            this.Name = Icons.StringTable2.ReadString(131213);
            this.Size = new System.Drawing.Size(1153, 655);
            this.Load += new System.EventHandler(this.UserControlDynamicBendLoad);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
