/*
 * Lets the user pick one face of a Brep, lay rows of gems across it through a PaveUV engine,
 * preview them in the viewports and then add them to the document as grouped gem objects.
 * Selecting geometry runs GetSurface, which finds the picked face and fills the brep and Surface
 * fields, then creates or resets the shared paveUv instance. The two Add buttons both go through
 * lblInfo_Click, which asks for a point on that face. Every engine change calls Showgems to
 * rebuild the count and weight table. V_Load hooks the viewport drawing handlers and KillControl
 * unhooks them, adds or drops the gems and unlocks the picked object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Gems.PaveAutomatic;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Gems.PaveUV
{
    public class UserControlPaveUv : MainRhinoGoldUserControl
    {
        #region Attributes

        /// <summary>
        /// Duplicate of the Brep the face was picked from, set in GetSurface and handed to paveUv
        /// as its Brep.
        /// </summary>
        private Brep brep;
        /// <summary>
        /// Zoom-extents box around the engine's surface, computed on first use while still invalid
        /// and reused after that.
        /// </summary>
        private BoundingBox bounding = BoundingBox.Unset;
        /// <summary>
        /// Material for shaded gem previews when showMesh is on; set in V_Load and whenever the
        /// material selector reports a selection.
        /// </summary>
        private EvroTra.Materials.RhinoGoldMaterial material;
        /// <summary>
        /// Preview mode toggled by buttonXPreieCircle: true draws shaded gem meshes, false draws
        /// circles.
        /// </summary>
        private bool showMesh;
        /// <summary>
        /// Index of the document group that KillControl creates for the added gems; -1 until then.
        /// btnCreate_PaveFromGems_Click selects this group's members.
        /// </summary>
        private int guid = -1;
        /// <summary>
        /// Id of the object the face came from. It is locked while selected and unlocked on
        /// reselection, on delete and in KillControl.
        /// </summary>
        private Guid geometryId = Guid.Empty;
        /// <summary>
        /// Index within the picked Brep of the first face that matched, as found by GetSurface;
        /// passed on to PaveFromGems.
        /// </summary>
        private int subObjectIndex = -1;
        /// <summary>
        /// Gem count per exact diameter value, rebuilt from scratch on each Showgems call.
        /// </summary>
        private Dictionary<double, int> dictionary;
        /// <summary>
        /// Pave engine created on the first successful selection and reused afterwards, so its
        /// events are subscribed only once.
        /// </summary>
        private EvroTra.Geometry.PaveUV paveUv;
        /// <summary>
        /// Single face taken from GetSurface. It constrains point picking and drives the cursor
        /// preview. It stays as it was unless the matched faces form exactly one face.
        /// </summary>
        private Surface Surface;

        #endregion

        #region Controls

        private IContainer components = null;
        private GroupPanel groupPanelFilters;
        private SelectGeometry surfaceSelectGeometry;
        private System.Windows.Forms.NumericUpDown numericUpDownSizeGem;
        private DevComponents.DotNetBar.ButtonX buttonXClean;
        private DevComponents.DotNetBar.ButtonX buttonXHelp;
        private DevComponents.DotNetBar.ButtonX buttonXCancel;
        private DevComponents.DotNetBar.ButtonX buttonXOk;
        private DevComponents.DotNetBar.ButtonX buttonXApply;
        private SelectGeometry surfaceSelectGeometryMaterial;
        private GroupPanel grouppanelListCount;
        private DataGridViewX dataGridViewXGemList;
        private DevComponents.DotNetBar.LabelX labelXListMessage;
        private DataGridViewLabelXColumn columnQuantity;
        private DataGridViewLabelXColumn columnWeight;
        private DataGridViewLabelXColumn columnDiameter;
        private DevComponents.DotNetBar.ButtonX buttonXPaveFromGems;
        private SwitchButton switchButtonChangeGemSize;
        private DevComponents.DotNetBar.ButtonX buttonXApplyAuto;
        private System.Windows.Forms.PictureBox pictureBoxMaxSizeOfGem;
        private GroupPanel groupPanelCensus;
        private System.Windows.Forms.NumericUpDown numericUpDownMinSizeGem;
        private System.Windows.Forms.PictureBox pictureBoxGemSize;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxSizeGem;
        private System.Windows.Forms.NumericUpDown numericUpDownDistanceBetweenRows;
        private SwitchButton switchButtonIntercalateGems;
        private System.Windows.Forms.PictureBox pictureBoxDistanceBetweenRows;
        private System.Windows.Forms.PictureBox pictureBoxChangeGemSize;
        private System.Windows.Forms.PictureBox pictureBoxMinSizeOfGem;
        private System.Windows.Forms.PictureBox pictureBoxIntercalateGems;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGemSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCensus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCensusOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCensusSizes;
        private DevComponents.DotNetBar.Controls.Line lineSeparator1;
        private DevComponents.DotNetBar.Controls.Line lineSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreview;
        private DevComponents.DotNetBar.ButtonX buttonXInfo;
        private DevComponents.DotNetBar.ButtonX buttonXPreieCircle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGemSizeApply;
        private System.Windows.Forms.Panel panelContent;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because _init and setRgbLocalization set texts,
        /// tooltips and colours on the controls it creates.
        /// </summary>
        public UserControlPaveUv() : base(RGLocalization.Common.comPaveUV)
        {
            InitializeComponent();
            _init();
            setRgbLocalization();
        }

        #endregion

        #region Events

        /// <summary>
        /// Disposes the Command environment
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (paveUv != null)
            {
                // With addToDoc set, each gem of each pave line becomes a GemObject inside one
                // undo record, so a single undo removes the whole pave.
                if (addToDoc)
                {
                    var index = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sPavealongUV);
                    var gemMaterial = surfaceSelectGeometryMaterial.Material;
                    // The document material index is resolved once from the material selector and
                    // reused for every gem.
                    var index2 = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterial, true);

                    // The new group index is kept in guid so that btnCreate_PaveFromGems_Click can
                    // select these gems afterwards.
                    guid = RhinoDoc.ActiveDoc.Groups.Add();

                    for (var i = 0; i < paveUv.PaveLines.Count; i++)
                    {
                        List<Gem> gems;
                        paveUv.PaveLines[i].GetGems(out gems);

                        foreach (var gem in gems)
                        {
                            var gemObject = new EvroTra.Objects.GemObject(gem);
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);

                            // Material, group and layer are set on the attributes after the object
                            // is added and written back with ModifyAttributes, so the document
                            // copy receives them.
                            var attributes = gemObject.Attributes;
                            attributes.MaterialIndex = index2;
                            attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                            attributes.AddToGroup(guid);
                            attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                            var res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, attributes, true);
                        }
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(index);
                }

                // The engine is cleared whether or not gems were added. Unsubscribing stops it
                // from calling back into this control after it closes.
                paveUv.Clear();
                paveUv.OnChange -= OnChange;
            }

            // Removes the handlers attached in V_Load. The bounding-box handler was attached to
            // two events, so it is removed from both.
            DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            // Releases the lock set when the surface was selected.
            if (geometryId != Guid.Empty)
            {
                var res = RhinoDoc.ActiveDoc.Objects.Unlock(geometryId, true);
            }

            base.KillControl(addToDoc);
        }
        /// <summary>
        /// fires when change
        /// </summary>
        private void OnChange(object sender, EventArgs e)
        {
            // Raised by paveUv, so the gem table follows every change the engine makes.
            Showgems();
        }

        private void OnDelete(object sender, EventArgs e)
        {
            Showgems();
        }

        /// <summary>
        /// Shared by buttonXApply and buttonXApplyAuto. The clicked button's Tag picks the mode: a
        /// Tag equal to "addOption" (case ignored) runs AddAuto, and any other Tag runs Add with
        /// the single size. Mouse capture is released so Rhino point input can take over.
        /// </summary>
        private void lblInfo_Click(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();

            var buttonX = sender as DevComponents.DotNetBar.ButtonX;
            if (buttonX == null) return;
            var toolTip = buttonX.Tag as string;
            var addOption = !string.IsNullOrEmpty(toolTip) && string.Equals(toolTip, "addOption", StringComparison.OrdinalIgnoreCase);

            if (paveUv == null)
            {
                return;
            }

            // The point is constrained to Surface. The extra option skips picking and uses a
            // centre point instead. DynamicDraw shows the gem circle under the cursor.
            var gp = new GetPoint();
            gp.AddOption(RGLocalization.Localize.sCenter);
            gp.Constrain(Surface, false);
            gp.DynamicDraw += TemplateArc_DynamicDraw;
            var res = gp.Get();
            // Both a picked point and the option go on to place gems. Any other result falls
            // through to the cleanup below.
            if (res == Rhino.Input.GetResult.Point || res == Rhino.Input.GetResult.Option)
            {
                Point3d center;
                center = new Point3d();

                if (res == Rhino.Input.GetResult.Point) center = gp.Point();
                else
                {
                    // For the option path, paveUv.Brep is meshed and its area centroid is snapped
                    // onto the mesh with ClosestPoint. If AreaMassProperties returns null, center
                    // stays at the origin.
                    var meshFromBrep = Extension_Library.RhinoObjects.ToMesh(paveUv.Brep, new MeshingParameters());
                    var amp = AreaMassProperties.Compute(meshFromBrep);
                    if (amp != null) center = meshFromBrep.ClosestPoint(amp.Centroid);
                }

                // The intercalate switch is passed negated. Sizes and row distance come from the
                // census numeric boxes.
                if (addOption) paveUv.AddAuto(center, (double)numericUpDownMinSizeGem.Value, (double)numericUpDownMaxSizeGem.Value,
                    (double)numericUpDownDistanceBetweenRows.Value, switchButtonChangeGemSize.Value, !switchButtonIntercalateGems.Value);
                else paveUv.Add(center, (double)numericUpDownSizeGem.Value);
            }
            // The handler is removed and GetPoint disposed on every path, including cancel, and
            // then the table and views are refreshed.
            gp.DynamicDraw -= TemplateArc_DynamicDraw;
            gp.Dispose();
            Showgems();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonXCancel: closes the control without adding gems.
        /// </summary>
        private void lblHelp_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Wired to buttonXHelp.
        /// </summary>
        private void lblHelp_Click_1(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("paveuv");
        }

        /// <summary>
        /// Wired to buttonXOk: closes and adds the gems, since addToDoc defaults to true.
        /// </summary>
        private void lblOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Wired to buttonXPreieCircle: flips showMesh, mirrors it in the button state and tells
        /// the engine to use the same display.
        /// </summary>
        private void lblOK_Click_1(object sender, EventArgs e)
        {
            showMesh = !showMesh;
            buttonXPreieCircle.Checked = showMesh;
            if (paveUv == null) return;
            paveUv.SetDisplayInGems(showMesh);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Passes the surface id and face index to PaveFromGems, commits the gems, then selects the
        /// group that KillControl just created and runs that command by name. The group exists only
        /// after KillControl, so the order of these steps matters.
        /// </summary>
        private void btnCreate_PaveFromGems_Click(object sender, EventArgs e)
        {
            PaveFromGems.Instance.SurfaceId = geometryId;
            PaveFromGems.Instance.SubObjectIndex = subObjectIndex;
            KillControl(true);

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Groups.GroupMembers(guid).Select(n => n.Id));
            RhinoApp.RunScript(PaveFromGems.Instance.LocalName, false);
        }

        /// <summary>
        /// buttonXInfo's checked state is read by DisplayPipeline_DrawOverlay, so the redraw shows
        /// or hides the labels.
        /// </summary>
        private void lblSphere_Click(object sender, EventArgs e)
        {
            buttonXInfo.Checked = !buttonXInfo.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonXClean: removes all pave lines while keeping the surface.
        /// </summary>
        private void lblClear_Click(object sender, EventArgs e)
        {
            if (paveUv != null) paveUv.Clear();
            Showgems();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Groups pave lines by GemDiameter and sums GetGemNum for each diameter. For example,
        /// lines of 1.5 mm with 10 and 12 gems plus a 2.0 mm line with 8 give two rows: 1.5→22 and
        /// 2.0→8. Each row's weight is one gem's weight times the count, and the totals feed the
        /// summary label.
        /// </summary>
        private void Showgems()
        {
            dictionary = new Dictionary<double, int>();
            if (paveUv != null)
            {
                foreach (var t in paveUv.PaveLines)
                {
                    var num = t.GetGemNum();
                    var diameter = t.GemDiameter;
                    // Keys are exact doubles, so diameters that differ only by rounding produce
                    // separate rows.
                    if (dictionary.ContainsKey(diameter))
                    {
                        int temp;
                        dictionary.TryGetValue(diameter, out temp);
                        temp += num;
                        dictionary[diameter] = temp;
                    }
                    else dictionary.Add(diameter, num);
                }
            }
            // One default template sizes every row. The per-gem weight uses the material
            // selector's current material.
            var recommendedTemplate = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();

            dataGridViewXGemList.Rows.Clear();
            var totalGemsNumber = 0;
            double totalWeight = 0;
            foreach (var t in dictionary)
            {
                int index;
                // A diameter whose row cannot be added is skipped, and it is left out of both
                // totals.
                try
                {
                    index = dataGridViewXGemList.Rows.Add();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }

                GemSize size;
                // Starts from the template's default sizes and overrides the size with this row's
                // diameter.
                recommendedTemplate.GetDefaultSizes(out size);
                size.SetSize(t.Key);
                var gem = new Gem(recommendedTemplate, size);
                var weight = gem.GetWeightInMm(surfaceSelectGeometryMaterial.Material);

                totalGemsNumber += t.Value;

                dataGridViewXGemList.Rows[index].Cells[0].Value = $"Ø {t.Key.ToString("F2")} mm";
                dataGridViewXGemList.Rows[index].Cells[1].Value = t.Value;
                dataGridViewXGemList.Rows[index].Cells[2].Value = $"{weight * t.Value:F3} g";
                totalWeight += weight * t.Value;
            }

            labelXListMessage.Text = string.Format(RGLocalization.Localize.sGems___0____Weight___1_0_000_, totalGemsNumber, totalWeight);
        }

        /// <summary>
        /// Draws a circle of numericUpDownSizeGem's diameter at the cursor, in the plane normal to
        /// the surface at the closest (u,v). It also draws the isocurve that runs along u at the
        /// cursor's v.
        /// </summary>
        private void TemplateArc_DynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            Surface.ClosestPoint(e.CurrentPoint, out var u, out var v);

            var normal = Surface.NormalAt(u, v);
            var plane = new Plane(e.CurrentPoint, normal);
            e.Display.DrawCircle(new Circle(plane, (double)numericUpDownSizeGem.Value / 2), Color.Purple, 2);
            var curv = Surface.IsoCurve(0, v);
            e.Display.DrawCurve(curv, Color.Purple, 1);
        }

        /// <summary>
        /// Applies the theme foreground colour to the three group panels and the summary label.
        /// </summary>
        private void setRgbLocalization()
        {
            ThemeColors.SetForegroundColor(groupPanelCensus);
            ThemeColors.SetForegroundColor(grouppanelListCount);
            ThemeColors.SetForegroundColor(groupPanelFilters);
            ThemeColors.SetForegroundColor(labelXListMessage);
        }

        #endregion

        #region SelectGeometry

        /// <summary>
        /// Passes the selector's Flip state to the engine's Swap and refreshes the table.
        /// </summary>
        private void SelectGeometryWidget_1_OnFlipChanged(object sender, GeometryArgs e)
        {

            if (paveUv != null)
                paveUv.Swap = surfaceSelectGeometry.Flip;

            Showgems();
        }

        /// <summary>
        /// When the surface is removed, the engine is emptied and detached from it. A null Surface
        /// also makes the bounding-box handler skip.
        /// </summary>
        private void SelectGeometryWidget_1_DeletedGeometry(object sender, EventArgs e)
        {
            if (paveUv != null)
            {
                paveUv.Clear();
                paveUv.Surface = null;
            }

            if (geometryId != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Unlock(geometryId, true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The previous object is unlocked before prompting, and the new one is locked so it cannot
        /// be edited while paving. When no single face was found, Surface decides whether the
        /// engine is touched.
        /// </summary>
        private void SelectGeometryWidget_1_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (geometryId != Guid.Empty)
            {
                var res = RhinoDoc.ActiveDoc.Objects.Unlock(geometryId, true);
            }

            geometryId = GetSurface(out subObjectIndex);

            if (geometryId != Guid.Empty)
            {
                this.surfaceSelectGeometry.SetPreview(new List<Guid> { geometryId });
                var res = RhinoDoc.ActiveDoc.Objects.Lock(geometryId, true);
            }

            if (Surface == null)
            {
                return;
            }

            // The first selection builds and subscribes the engine. Later selections clear it and
            // point it at the new Brep and face.
            if (paveUv == null)
            {
                paveUv = new EvroTra.Geometry.PaveUV(brep, Surface);
                paveUv.OnChange += OnChange;
                paveUv.OnDelete += OnDelete;
            }
            else
            {
                paveUv.Clear();
                paveUv.Brep = brep;
                paveUv.Surface = Surface;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Keeps the preview material in step with the material selector.
        /// </summary>
        private void SelectGeometryWidget2_0_SelectedGeometry(object sender, GeometryArgs e)
        {
            material = surfaceSelectGeometryMaterial.Material;
        }

        /// <summary>
        /// Prompts for exactly one surface, then finds the faces of the owning Brep that match it.
        /// Each face is sampled at seven parameter points: four corners, the centre, and the
        /// midpoints of the u-min and u-max edges. A face matches when every sampled point lies
        /// within model absolute tolerance of the picked surface's point. Returns the object id, or
        /// Guid.Empty on failure or cancel.
        /// </summary>
        private Guid GetSurface(out int subIndex)
        {
            subIndex = -1;

            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            Brep brep = null;
            var getBrepFace = new GetObject();
            getBrepFace.SetCommandPrompt(string.Format(RGLocalization.Localize.sSelect__0__surfaces, "Brep"));
            // Sub-object selection lets a single face be picked out of a polysurface.
            getBrepFace.SubObjectSelect = true;
            getBrepFace.GeometryFilter = ObjectType.Surface;
            getBrepFace.GetMultiple(1, 1);

            if (getBrepFace.CommandResult() != Rhino.Commands.Result.Success)
                return Guid.Empty;

            var downPull = new List<int>();
            var guid = Guid.Empty;
            for (var i = 0; i < getBrepFace.ObjectCount; i++)
            {
                var objRef = getBrepFace.Object(i);
                var rhObj = objRef.Object();

                if (rhObj == null) return Guid.Empty;

                var surface = objRef.Surface();
                if (surface == null) return Guid.Empty;

                rhObj.Select(false);
                brep = objRef.Brep();
                // The field keeps a separate duplicate; the local brep is used for matching below.
                this.brep = brep.DuplicateBrep();
                guid = objRef.ObjectId;

                var tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

                for (var j = 0; j < brep.Faces.Count; j++)
                {
                    // Points are compared by domain parameters, so a face matches only when its
                    // parameterization lines up with the picked surface at all seven samples.
                    var surfaceAux = brep.Faces[j].DuplicateSurface();
                    var surface2 = surface;
                    var intervalU = surfaceAux.Domain(0);
                    var intervalU2 = surface2.Domain(0);
                    var intervalV = surfaceAux.Domain(1);
                    var intervalV2 = surface2.Domain(1);

                    var point1 = surfaceAux.PointAt(intervalU.Min, intervalV.Min);
                    var point2 = surface2.PointAt(intervalU2.Min, intervalV2.Min);

                    if (!(point1.DistanceTo(point2) <= tolerance))
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Min, intervalV.Max);
                    point2 = surface2.PointAt(intervalU2.Min, intervalV2.Max);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Max, intervalV.Max);
                    point2 = surface2.PointAt(intervalU2.Max, intervalV2.Max);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Max, intervalV.Min);
                    point2 = surface2.PointAt(intervalU2.Max, intervalV2.Min);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Max, intervalV.Mid);
                    point2 = surface2.PointAt(intervalU2.Max, intervalV2.Mid);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Mid, intervalV.Mid);
                    point2 = surface2.PointAt(intervalU2.Mid, intervalV2.Mid);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    point1 = surfaceAux.PointAt(intervalU.Min, intervalV.Mid);
                    point2 = surface2.PointAt(intervalU2.Min, intervalV2.Mid);
                    if (point1.DistanceTo(point2) > tolerance)
                        continue;

                    downPull.Add(j);
                }
            }


            // Still null when no object was read.
            if (brep == null) return Guid.Empty;

            // Matched face indices go to faces and the rest to brepFaces.
            var brepFaces = new List<int>();
            var faces = new List<int>();
            for (var i = 0; i < brep.Faces.Count; i++)
            {

                if (!downPull.Contains(i))
                    brepFaces.Add(i);
                else
                    faces.Add(i);
            }

            // The first matched face becomes the sub-object index.
            subIndex = downPull[0];
            // Only a sub-Brep with exactly one face replaces Surface. With several matches the
            // previous Surface is kept.
            var resultBrep = brep.DuplicateSubBrep(faces);
            if (resultBrep != null)
                if (resultBrep.Faces.Count == 1)
                    Surface = resultBrep.Faces[0];

            // Refreshes the table with the engine's current lines.
            Showgems();
            return guid;
        }

        #endregion

        #region Display

        /// <summary>
        /// Adds the surface box inflated by 10% of its diagonal on each side; a diagonal of 20 adds
        /// 2. The result is cached until it becomes invalid.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (paveUv == null || paveUv.Surface == null) return;
            if (!bounding.IsValid)
            {
                bounding = paveUv.Surface.GetBoundingBox(false);
                bounding.Inflate(bounding.Diagonal.Length * 0.1);
            }

            e.IncludeBoundingBox(bounding);
        }

        /// <summary>
        /// When buttonXInfo is checked, draws a label box for each pave line next to the screen
        /// projection of its first point. The box starts 40 px to the right and sits above the
        /// point, and a leader line joins them.
        /// </summary>
        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (!buttonXInfo.Checked)
                return;
            if (paveUv == null || paveUv.PaveLines.Count < 1) return;

            var paveLines = paveUv.PaveLines;
            double prevTop = -1;
            double prevsize = -1;

            for (var i = 0; i < paveLines.Count; i++)
            {
                var paveLine = paveLines[i];
                if (paveLine.Points3D == null || paveLine.Points3D.Count <= 0) continue;

                var point2D = e.Viewport.WorldToClient(paveLine.Points3D[0]);
                // The box is 70 px tall for three text lines when a next-row distance exists (not
                // NaN), otherwise 50 px for two.
                var num = double.IsNaN(paveLine.DistanceBetweenNextLine) ? 50.0 : 70.0;
                var y = point2D.Y - num;
                // A prevTop of -1 means no earlier box. Otherwise a box that would overlap the
                // previous one moves below it with a 5 px gap. For example, previous top 100 and
                // height 70 with candidate 150: 175 ≥ 150, so y becomes 175.
                if (Math.Abs(prevTop + 1.0) > double.Epsilon)
                    if (prevTop + prevsize + 5.0 >= point2D.Y - num)
                        y = prevTop + prevsize + 5.0;
                prevTop = y;
                prevsize = num;
                // Text baselines sit at y+20, y+40 and y+60. The leader ends at x+40 halfway down
                // the box.
                var point2D2 = new Point2d(point2D.X + 45.0, y + 20.0);
                var point2D3 = new Point2d(point2D.X + 45.0, y + 40.0);
                var point2D4 = new Point2d(point2D.X + 45.0, y + 60.0);
                var point2D5 = new Point2d(point2D.X + 40.0, y + num / 2.0);
                // ClientToWorld returns a world line through that pixel; its To end closes the
                // leader.
                var ln = e.Viewport.ClientToWorld(point2D5);
                var text = $"{RGLocalization.Localize.sDistance_between_gems}: {paveLine.DistanceBetweenGems:0.00}";
                var text2 = $"{RGLocalization.Localize.sDiameter}: {paveLine.GemDiameter:0.00}";
                var text3 = $"{RGLocalization.Localize.sDistance_betwen_next_row}: {paveLine.DistanceBetweenNextLine:0.00}";
                var array = new Rectangle[]
                {
                    e.Display.Measure2dText(text3, point2D4, false, 0.0, 13, "Arial"),
                    e.Display.Measure2dText(text2, point2D2, false, 0.0, 13, "Arial"),
                    e.Display.Measure2dText(text, point2D3, false, 0.0, 13, "Arial")
                };
                // The box width is the widest measured text plus 10 px.
                var num2 = array.Max(rectangle => rectangle.Width) + 10;
                e.Display.Draw2dRectangle(new Rectangle(
                    Convert.ToInt32(point2D.X) + 40,
                    Convert.ToInt32(y),
                    num2,
                    Convert.ToInt32(num)), Color.DarkRed, 1, Color.FromArgb(200, Color.FloralWhite));
                e.Display.DrawLine(new Rhino.Geometry.Line(paveLine.Points3D[0], ln.To), Color.DarkRed, 2);
                e.Display.Draw2dText(text2, Color.Red, point2D2, false, 13);
                e.Display.Draw2dText(text, Color.Purple, point2D3, false, 13);
                // The next-row distance is shown only for lines that are not last and have a
                // defined value.
                if (paveLines.IndexOf(paveLine) != paveLines.Count - 1 &&
                    !double.IsNaN(paveLine.DistanceBetweenNextLine))
                    e.Display.Draw2dText(text3, Color.Blue, point2D4, false, 13);
            }
        }

        /// <summary>
        /// Draws every plane of every pave line either as a shaded simple gem mesh or as a circle
        /// of the line's diameter, depending on showMesh, then draws the line's curve.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (paveUv == null || paveUv.PaveLines.Count < 1) return;

            for (var i = 0; i < paveUv.PaveLines.Count; i++)
            {
                var paveLine = paveUv.PaveLines[i];

                if (paveLine.Planes != null)
                {
                    foreach (var pl in paveLine.Planes)
                    {
                        if (showMesh)
                        {
                            var meshGemSimple = GemSimple.GetGemSimple(pl, paveLine.GemDiameter);
                            // Shaded gems use the material field, which V_Load sets.
                            e.Display.DrawMeshShaded(meshGemSimple, material.GetDisplayMaterial());
                        }
                        else
                            e.Display.DrawCircle(new Circle(pl, paveLine.GemDiameter / 2.0),
                                System.Drawing.Color.Purple, 2);
                    }
                }

                if (paveLine.GetCurve != null)
                    e.Display.DrawCurve(paveLine.GetCurve, Color.Purple);
            }
        }
        #endregion 

        #region Dispose

        /// <summary>
        /// Disposes designer components before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Localiztions
        /// <summary>
        /// Sets the heading, the group captions and the tooltips. Tooltip delays are in
        /// milliseconds.
        /// </summary>
        private void _init()
        {
            SetTopic(RGLocalization.Localize.sPavealongUV);
            groupPanelFilters.Text = RGLocalization.Localize.sParameters;
            grouppanelListCount.Text = RGLocalization.Localize.sList;
            var toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(buttonXOk, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(buttonXHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(buttonXCancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(buttonXClean, RGLocalization.Localize.sClean);
            toolTip.SetToolTip(buttonXPreieCircle, RGLocalization.Localize.toolbuttonPreviewCircle);
            toolTip.SetToolTip(buttonXApply, RGLocalization.Localize.sAdd);
            toolTip.SetToolTip(pictureBoxGemSize, RGLocalization.Localize.sGem_Size);
            toolTip.SetToolTip(pictureBoxMaxSizeOfGem, RGLocalization.Localize.sMax_size_of_gem);
            toolTip.SetToolTip(pictureBoxDistanceBetweenRows, RGLocalization.Localize.sDistance_between_rows);
            toolTip.SetToolTip(pictureBoxMinSizeOfGem, RGLocalization.Localize.sMinimum_gem_Size);
            toolTip.SetToolTip(pictureBoxChangeGemSize, RGLocalization.Localize.sChange_gem_Size);
            toolTip.SetToolTip(pictureBoxIntercalateGems, RGLocalization.Localize.sIntercalate_gems);
            toolTip.SetToolTip(buttonXInfo, RGLocalization.Localize.sInfo);
            toolTip.SetToolTip(buttonXApplyAuto, RGLocalization.Localize.sAdd);
            toolTip.SetToolTip(buttonXApply, RGLocalization.Localize.sAdd);
        }

        private void V_Load(object sender, EventArgs e)
        {
            // The default gem material from settings is used, or the first library gem material
            // when none is set.
            material = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
            surfaceSelectGeometryMaterial.Material = material;

            // These handlers stay attached until KillControl removes them. Bounding-box
            // calculation serves both normal redraw and zoom extents.
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;

            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;
            // Picks up any geometry the user selected before the control opened.
            surfaceSelectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree and layout and wires the events. Both Add buttons go to
        /// lblInfo_Click, and the surface selector raises select, delete and flip events. Decimal
        /// literals use scale bits, so { 1, 0, 0, 65536 } is 0.1: steps are 0.1, the default size
        /// is 2 and the row distance defaults to 1.2 with a minimum of 0.2. Names, texts and
        /// resource keys are read from StringTable2 by number.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlPaveUv));
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            groupPanelFilters = new GroupPanel();
            tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelSelection = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelGemSize = new System.Windows.Forms.TableLayoutPanel();
            pictureBoxGemSize = new System.Windows.Forms.PictureBox();
            tableLayoutPanelGemSizeApply = new System.Windows.Forms.TableLayoutPanel();
            numericUpDownSizeGem = new System.Windows.Forms.NumericUpDown();
            buttonXApply = new DevComponents.DotNetBar.ButtonX();
            surfaceSelectGeometry = new SelectGeometry();
            surfaceSelectGeometryMaterial = new SelectGeometry();
            tableLayoutPanelPreview = new System.Windows.Forms.TableLayoutPanel();
            buttonXInfo = new DevComponents.DotNetBar.ButtonX();
            buttonXPreieCircle = new DevComponents.DotNetBar.ButtonX();
            groupPanelCensus = new GroupPanel();
            tableLayoutPanelCensus = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelCensusOptions = new System.Windows.Forms.TableLayoutPanel();
            buttonXApplyAuto = new DevComponents.DotNetBar.ButtonX();
            pictureBoxIntercalateGems = new System.Windows.Forms.PictureBox();
            switchButtonChangeGemSize = new SwitchButton();
            pictureBoxChangeGemSize = new System.Windows.Forms.PictureBox();
            switchButtonIntercalateGems = new SwitchButton();
            tableLayoutPanelCensusSizes = new System.Windows.Forms.TableLayoutPanel();
            pictureBoxMaxSizeOfGem = new System.Windows.Forms.PictureBox();
            pictureBoxMinSizeOfGem = new System.Windows.Forms.PictureBox();
            pictureBoxDistanceBetweenRows = new System.Windows.Forms.PictureBox();
            numericUpDownMinSizeGem = new System.Windows.Forms.NumericUpDown();
            numericUpDownMaxSizeGem = new System.Windows.Forms.NumericUpDown();
            numericUpDownDistanceBetweenRows = new System.Windows.Forms.NumericUpDown();
            buttonXClean = new DevComponents.DotNetBar.ButtonX();
            buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            buttonXOk = new DevComponents.DotNetBar.ButtonX();
            grouppanelListCount = new GroupPanel();
            tableLayoutPanelList = new System.Windows.Forms.TableLayoutPanel();
            dataGridViewXGemList = new DataGridViewX();
            columnDiameter = new DataGridViewLabelXColumn();
            columnQuantity = new DataGridViewLabelXColumn();
            columnWeight = new DataGridViewLabelXColumn();
            labelXListMessage = new DevComponents.DotNetBar.LabelX();
            buttonXPaveFromGems = new DevComponents.DotNetBar.ButtonX();
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            panelButtons = new System.Windows.Forms.Panel();
            lineSeparator1 = new DevComponents.DotNetBar.Controls.Line();
            lineSeparator2 = new DevComponents.DotNetBar.Controls.Line();
            panelContent = new System.Windows.Forms.Panel();
            groupPanelFilters.SuspendLayout();
            tableLayoutPanelFilters.SuspendLayout();
            tableLayoutPanelSelection.SuspendLayout();
            tableLayoutPanelGemSize.SuspendLayout();
            ((ISupportInitialize)pictureBoxGemSize).BeginInit();
            tableLayoutPanelGemSizeApply.SuspendLayout();
            ((ISupportInitialize)numericUpDownSizeGem).BeginInit();
            tableLayoutPanelPreview.SuspendLayout();
            groupPanelCensus.SuspendLayout();
            tableLayoutPanelCensus.SuspendLayout();
            tableLayoutPanelCensusOptions.SuspendLayout();
            ((ISupportInitialize)pictureBoxIntercalateGems).BeginInit();
            ((ISupportInitialize)pictureBoxChangeGemSize).BeginInit();
            tableLayoutPanelCensusSizes.SuspendLayout();
            ((ISupportInitialize)pictureBoxMaxSizeOfGem).BeginInit();
            ((ISupportInitialize)pictureBoxMinSizeOfGem).BeginInit();
            ((ISupportInitialize)pictureBoxDistanceBetweenRows).BeginInit();
            ((ISupportInitialize)numericUpDownMinSizeGem).BeginInit();
            ((ISupportInitialize)numericUpDownMaxSizeGem).BeginInit();
            ((ISupportInitialize)numericUpDownDistanceBetweenRows).BeginInit();
            grouppanelListCount.SuspendLayout();
            tableLayoutPanelList.SuspendLayout();
            ((ISupportInitialize)dataGridViewXGemList).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            panelButtons.SuspendLayout();
            panelContent.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanelFilters
            // 
            groupPanelFilters.CanvasColor = SystemColors.Control;
            groupPanelFilters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanelFilters.Controls.Add(tableLayoutPanelFilters);
            groupPanelFilters.DisabledBackColor = Color.Empty;
            groupPanelFilters.Dock = DockStyle.Fill;
            groupPanelFilters.Location = new System.Drawing.Point(3, 3);
            groupPanelFilters.Name = StringTable2.ReadString(105134);
            groupPanelFilters.Size = new Size(1135, 319);
            groupPanelFilters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanelFilters.Style.BackColorGradientAngle = 90;
            groupPanelFilters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanelFilters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelFilters.Style.BorderBottomWidth = 1;
            groupPanelFilters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanelFilters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelFilters.Style.BorderLeftWidth = 1;
            groupPanelFilters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelFilters.Style.BorderRightWidth = 1;
            groupPanelFilters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelFilters.Style.BorderTopWidth = 1;
            groupPanelFilters.Style.CornerDiameter = 4;
            groupPanelFilters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanelFilters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanelFilters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanelFilters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanelFilters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelFilters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelFilters.TabIndex = 0;
            groupPanelFilters.Text = StringTable2.ReadString(105175);
            // 
            // tableLayoutPanelFilters
            // 
            tableLayoutPanelFilters.BackColor = Color.Transparent;
            tableLayoutPanelFilters.ColumnCount = 1;
            tableLayoutPanelFilters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelFilters.Controls.Add(tableLayoutPanelSelection, 0, 0);
            tableLayoutPanelFilters.Controls.Add(groupPanelCensus, 0, 1);
            tableLayoutPanelFilters.Dock = DockStyle.Fill;
            tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelFilters.Name = StringTable2.ReadString(45746);
            tableLayoutPanelFilters.RowCount = 2;
            tableLayoutPanelFilters.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPanelFilters.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            tableLayoutPanelFilters.Size = new Size(1129, 298);
            tableLayoutPanelFilters.TabIndex = 95;
            // 
            // tableLayoutPanelSelection
            // 
            tableLayoutPanelSelection.BackColor = Color.Transparent;
            tableLayoutPanelSelection.ColumnCount = 2;
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.Controls.Add(tableLayoutPanelGemSize, 0, 1);
            tableLayoutPanelSelection.Controls.Add(surfaceSelectGeometry, 0, 0);
            tableLayoutPanelSelection.Controls.Add(surfaceSelectGeometryMaterial, 1, 0);
            tableLayoutPanelSelection.Controls.Add(tableLayoutPanelPreview, 1, 1);
            tableLayoutPanelSelection.Dock = DockStyle.Fill;
            tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelSelection.Name = StringTable2.ReadString(47065);
            tableLayoutPanelSelection.RowCount = 2;
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tableLayoutPanelSelection.Size = new Size(1123, 144);
            tableLayoutPanelSelection.TabIndex = 96;
            // 
            // tableLayoutPanelGemSize
            // 
            tableLayoutPanelGemSize.ColumnCount = 2;
            tableLayoutPanelGemSize.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelGemSize.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelGemSize.Controls.Add(pictureBoxGemSize, 0, 0);
            tableLayoutPanelGemSize.Controls.Add(tableLayoutPanelGemSizeApply, 1, 0);
            tableLayoutPanelGemSize.Dock = DockStyle.Fill;
            tableLayoutPanelGemSize.Location = new System.Drawing.Point(3, 78);
            tableLayoutPanelGemSize.Name = StringTable2.ReadString(47333);
            tableLayoutPanelGemSize.RowCount = 1;
            tableLayoutPanelGemSize.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            tableLayoutPanelGemSize.Size = new Size(555, 69);
            tableLayoutPanelGemSize.TabIndex = 93;
            // 
            // pictureBoxGemSize
            // 
            pictureBoxGemSize.BackColor = Color.Transparent;
            pictureBoxGemSize.Image = RhinoGold.Properties.Resources.ICO_PaveUI_gemSize;
            pictureBoxGemSize.Location = new System.Drawing.Point(3, 3);
            pictureBoxGemSize.Name = StringTable2.ReadString(245336);
            pictureBoxGemSize.Size = new Size(32, 32);
            pictureBoxGemSize.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxGemSize.TabIndex = 173;
            pictureBoxGemSize.TabStop = false;
            // 
            // tableLayoutPanelGemSizeApply
            // 
            tableLayoutPanelGemSizeApply.ColumnCount = 1;
            tableLayoutPanelGemSizeApply.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelGemSizeApply.Controls.Add(numericUpDownSizeGem, 0, 0);
            tableLayoutPanelGemSizeApply.Controls.Add(buttonXApply, 0, 1);
            tableLayoutPanelGemSizeApply.Dock = DockStyle.Fill;
            tableLayoutPanelGemSizeApply.Location = new System.Drawing.Point(41, 3);
            tableLayoutPanelGemSizeApply.Name = StringTable2.ReadString(109758);
            tableLayoutPanelGemSizeApply.RowCount = 2;
            tableLayoutPanelGemSizeApply.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelGemSizeApply.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanelGemSizeApply.Size = new Size(511, 63);
            tableLayoutPanelGemSizeApply.TabIndex = 174;
            // 
            // numericUpDownSizeGem
            // 
            numericUpDownSizeGem.DecimalPlaces = 2;
            numericUpDownSizeGem.Dock = DockStyle.Top;
            numericUpDownSizeGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownSizeGem.Location = new System.Drawing.Point(3, 6);
            numericUpDownSizeGem.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            numericUpDownSizeGem.Name = StringTable2.ReadString(245383);
            numericUpDownSizeGem.Size = new Size(505, 20);
            numericUpDownSizeGem.TabIndex = 2;
            numericUpDownSizeGem.TextAlign = HorizontalAlignment.Center;
            numericUpDownSizeGem.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // buttonXApply
            // 
            buttonXApply.AccessibleRole = AccessibleRole.PushButton;
            buttonXApply.BackColor = Color.Transparent;
            buttonXApply.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            buttonXApply.Dock = DockStyle.Fill;
            buttonXApply.Image = (Image)resources.GetObject(StringTable2.ReadString(245424));
            buttonXApply.Location = new System.Drawing.Point(3, 33);
            buttonXApply.Name = StringTable2.ReadString(245467);
            buttonXApply.Size = new Size(505, 27);
            buttonXApply.SplitButton = true;
            buttonXApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXApply.TabIndex = 91;
            buttonXApply.Tag = StringTable2.ReadString(245498);
            buttonXApply.Click += lblInfo_Click;
            // 
            // surfaceSelectGeometry
            // 
            surfaceSelectGeometry.BackColor = Color.Transparent;
            surfaceSelectGeometry.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(49510));
            surfaceSelectGeometry.BailCurve = null;
            surfaceSelectGeometry.BaseCurve = null;
            surfaceSelectGeometry.ChannelProfile = null;
            surfaceSelectGeometry.CurveType = CurveType.Any;
            surfaceSelectGeometry.CustomDisplayText = null;
            surfaceSelectGeometry.CustomToolTipBottomLeftText = null;
            surfaceSelectGeometry.CustomToolTipBottomRightText = null;
            surfaceSelectGeometry.CustomToolTipMainText = null;
            surfaceSelectGeometry.CustomToolTipTopLeftText = null;
            surfaceSelectGeometry.CustomToolTipTopRightText = null;
            surfaceSelectGeometry.Dock = DockStyle.Fill;
            surfaceSelectGeometry.Flash = true;
            surfaceSelectGeometry.Flip = false;
            surfaceSelectGeometry.GemTemplate = null;
            surfaceSelectGeometry.GeometryType = GeometryType.Surface;
            surfaceSelectGeometry.HideElements = false;
            surfaceSelectGeometry.HideMainButton = false;
            surfaceSelectGeometry.ImagePath = null;
            surfaceSelectGeometry.IsSelecting = false;
            surfaceSelectGeometry.LoadDefaultElement = true;
            surfaceSelectGeometry.Location = new System.Drawing.Point(3, 3);
            surfaceSelectGeometry.LockElements = false;
            surfaceSelectGeometry.Material = null;
            surfaceSelectGeometry.Name = StringTable2.ReadString(49573);
            surfaceSelectGeometry.Profile = null;
            surfaceSelectGeometry.QuantityInterval = false;
            surfaceSelectGeometry.QuantityToSelect = 1u;
            surfaceSelectGeometry.Required = true;
            surfaceSelectGeometry.RhinoMold = false;
            surfaceSelectGeometry.SecondRing = null;
            surfaceSelectGeometry.ShankCurve = null;
            surfaceSelectGeometry.ShowAddButton = false;
            surfaceSelectGeometry.ShowFlipButton = true;
            surfaceSelectGeometry.ShowTextInViewport = true;
            surfaceSelectGeometry.SideCurve = null;
            surfaceSelectGeometry.SignetTopCurve = null;
            surfaceSelectGeometry.Size = new Size(555, 69);
            surfaceSelectGeometry.SubObjectSelection = false;
            surfaceSelectGeometry.TabIndex = 1;
            surfaceSelectGeometry.Texture = null;
            surfaceSelectGeometry.WorkAsButton = true;
            surfaceSelectGeometry.SelectedGeometry += SelectGeometryWidget_1_SelectedGeometry;
            surfaceSelectGeometry.DeletedGeometry += SelectGeometryWidget_1_DeletedGeometry;
            surfaceSelectGeometry.OnFlipChanged += SelectGeometryWidget_1_OnFlipChanged;
            // 
            // surfaceSelectGeometryMaterial
            // 
            surfaceSelectGeometryMaterial.BackColor = Color.Transparent;
            surfaceSelectGeometryMaterial.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(112897));
            surfaceSelectGeometryMaterial.BailCurve = null;
            surfaceSelectGeometryMaterial.BaseCurve = null;
            surfaceSelectGeometryMaterial.ChannelProfile = null;
            surfaceSelectGeometryMaterial.CurveType = CurveType.Any;
            surfaceSelectGeometryMaterial.CustomDisplayText = null;
            surfaceSelectGeometryMaterial.CustomToolTipBottomLeftText = null;
            surfaceSelectGeometryMaterial.CustomToolTipBottomRightText = null;
            surfaceSelectGeometryMaterial.CustomToolTipMainText = null;
            surfaceSelectGeometryMaterial.CustomToolTipTopLeftText = null;
            surfaceSelectGeometryMaterial.CustomToolTipTopRightText = null;
            surfaceSelectGeometryMaterial.Dock = DockStyle.Fill;
            surfaceSelectGeometryMaterial.Flash = true;
            surfaceSelectGeometryMaterial.Flip = false;
            surfaceSelectGeometryMaterial.GemTemplate = null;
            surfaceSelectGeometryMaterial.GeometryType = GeometryType.MaterialGem;
            surfaceSelectGeometryMaterial.HideElements = false;
            surfaceSelectGeometryMaterial.HideMainButton = false;
            surfaceSelectGeometryMaterial.ImagePath = null;
            surfaceSelectGeometryMaterial.IsSelecting = false;
            surfaceSelectGeometryMaterial.LoadDefaultElement = true;
            surfaceSelectGeometryMaterial.Location = new System.Drawing.Point(564, 3);
            surfaceSelectGeometryMaterial.LockElements = false;
            surfaceSelectGeometryMaterial.Material = null;
            surfaceSelectGeometryMaterial.Name = StringTable2.ReadString(112991);
            surfaceSelectGeometryMaterial.Profile = null;
            surfaceSelectGeometryMaterial.QuantityInterval = false;
            surfaceSelectGeometryMaterial.QuantityToSelect = 0u;
            surfaceSelectGeometryMaterial.Required = true;
            surfaceSelectGeometryMaterial.RhinoMold = false;
            surfaceSelectGeometryMaterial.SecondRing = null;
            surfaceSelectGeometryMaterial.ShankCurve = null;
            surfaceSelectGeometryMaterial.ShowAddButton = false;
            surfaceSelectGeometryMaterial.ShowFlipButton = false;
            surfaceSelectGeometryMaterial.ShowTextInViewport = true;
            surfaceSelectGeometryMaterial.SideCurve = null;
            surfaceSelectGeometryMaterial.SignetTopCurve = null;
            surfaceSelectGeometryMaterial.Size = new Size(556, 69);
            surfaceSelectGeometryMaterial.SubObjectSelection = false;
            surfaceSelectGeometryMaterial.TabIndex = 93;
            surfaceSelectGeometryMaterial.Texture = null;
            surfaceSelectGeometryMaterial.WorkAsButton = false;
            surfaceSelectGeometryMaterial.SelectedGeometry += SelectGeometryWidget2_0_SelectedGeometry;
            // 
            // tableLayoutPanelPreview
            // 
            tableLayoutPanelPreview.ColumnCount = 2;
            tableLayoutPanelPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelPreview.Controls.Add(buttonXInfo, 1, 0);
            tableLayoutPanelPreview.Controls.Add(buttonXPreieCircle, 0, 0);
            tableLayoutPanelPreview.Dock = DockStyle.Fill;
            tableLayoutPanelPreview.Location = new System.Drawing.Point(564, 78);
            tableLayoutPanelPreview.Name = StringTable2.ReadString(110403);
            tableLayoutPanelPreview.RowCount = 1;
            tableLayoutPanelPreview.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelPreview.Size = new Size(556, 69);
            tableLayoutPanelPreview.TabIndex = 179;
            // 
            // buttonXInfo
            // 
            buttonXInfo.AccessibleRole = AccessibleRole.PushButton;
            buttonXInfo.Anchor = AnchorStyles.Left;
            buttonXInfo.BackColor = Color.Transparent;
            buttonXInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            buttonXInfo.Image = RhinoGold.Properties.Resources.ICO_PaveUI_info;
            buttonXInfo.Location = new System.Drawing.Point(281, 6);
            buttonXInfo.Name = StringTable2.ReadString(245511);
            buttonXInfo.Size = new Size(94, 57);
            buttonXInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXInfo.TabIndex = 185;
            buttonXInfo.Click += lblSphere_Click;
            // 
            // buttonXPreieCircle
            // 
            buttonXPreieCircle.AccessibleRole = AccessibleRole.PushButton;
            buttonXPreieCircle.Anchor = AnchorStyles.Left;
            buttonXPreieCircle.BackColor = Color.Transparent;
            buttonXPreieCircle.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            buttonXPreieCircle.Image = RhinoGold.Properties.Resources.ICO_PaveUI_previewCircle;
            buttonXPreieCircle.Location = new System.Drawing.Point(3, 6);
            buttonXPreieCircle.Name = StringTable2.ReadString(245534);
            buttonXPreieCircle.Size = new Size(94, 57);
            buttonXPreieCircle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXPreieCircle.TabIndex = 185;
            buttonXPreieCircle.Click += lblOK_Click_1;
            // 
            // groupPanelCensus
            // 
            groupPanelCensus.BackColor = Color.Transparent;
            groupPanelCensus.CanvasColor = SystemColors.Control;
            groupPanelCensus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanelCensus.Controls.Add(tableLayoutPanelCensus);
            groupPanelCensus.DisabledBackColor = Color.Empty;
            groupPanelCensus.Dock = DockStyle.Fill;
            groupPanelCensus.Location = new System.Drawing.Point(3, 153);
            groupPanelCensus.Name = StringTable2.ReadString(245573);
            groupPanelCensus.Size = new Size(1123, 142);
            groupPanelCensus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanelCensus.Style.BackColorGradientAngle = 90;
            groupPanelCensus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanelCensus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelCensus.Style.BorderBottomWidth = 1;
            groupPanelCensus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanelCensus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelCensus.Style.BorderLeftWidth = 1;
            groupPanelCensus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelCensus.Style.BorderRightWidth = 1;
            groupPanelCensus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanelCensus.Style.BorderTopWidth = 1;
            groupPanelCensus.Style.CornerDiameter = 4;
            groupPanelCensus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanelCensus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanelCensus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanelCensus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanelCensus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelCensus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanelCensus.TabIndex = 179;
            groupPanelCensus.Text = StringTable2.ReadString(245612);
            // 
            // tableLayoutPanelCensus
            // 
            tableLayoutPanelCensus.ColumnCount = 2;
            tableLayoutPanelCensus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelCensus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelCensus.Controls.Add(tableLayoutPanelCensusOptions, 1, 0);
            tableLayoutPanelCensus.Controls.Add(tableLayoutPanelCensusSizes, 0, 0);
            tableLayoutPanelCensus.Dock = DockStyle.Fill;
            tableLayoutPanelCensus.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelCensus.Name = StringTable2.ReadString(47298);
            tableLayoutPanelCensus.RowCount = 1;
            tableLayoutPanelCensus.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelCensus.Size = new Size(1117, 121);
            tableLayoutPanelCensus.TabIndex = 0;
            // 
            // tableLayoutPanelCensusOptions
            // 
            tableLayoutPanelCensusOptions.BackColor = Color.Transparent;
            tableLayoutPanelCensusOptions.ColumnCount = 2;
            tableLayoutPanelCensusOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelCensusOptions.Controls.Add(buttonXApplyAuto, 1, 2);
            tableLayoutPanelCensusOptions.Controls.Add(pictureBoxIntercalateGems, 0, 1);
            tableLayoutPanelCensusOptions.Controls.Add(switchButtonChangeGemSize, 1, 1);
            tableLayoutPanelCensusOptions.Controls.Add(pictureBoxChangeGemSize, 0, 0);
            tableLayoutPanelCensusOptions.Controls.Add(switchButtonIntercalateGems, 1, 0);
            tableLayoutPanelCensusOptions.Dock = DockStyle.Fill;
            tableLayoutPanelCensusOptions.Location = new System.Drawing.Point(561, 3);
            tableLayoutPanelCensusOptions.Name = StringTable2.ReadString(47030);
            tableLayoutPanelCensusOptions.RowCount = 3;
            tableLayoutPanelCensusOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusOptions.Size = new Size(553, 115);
            tableLayoutPanelCensusOptions.TabIndex = 94;
            // 
            // buttonXApplyAuto
            // 
            buttonXApplyAuto.AccessibleRole = AccessibleRole.PushButton;
            buttonXApplyAuto.BackColor = Color.Transparent;
            buttonXApplyAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            buttonXApplyAuto.Dock = DockStyle.Top;
            buttonXApplyAuto.Image = (Image)resources.GetObject(StringTable2.ReadString(245631));
            buttonXApplyAuto.Location = new System.Drawing.Point(43, 83);
            buttonXApplyAuto.Name = StringTable2.ReadString(245670);
            buttonXApplyAuto.Size = new Size(507, 26);
            buttonXApplyAuto.SplitButton = true;
            buttonXApplyAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXApplyAuto.TabIndex = 175;
            buttonXApplyAuto.Tag = StringTable2.ReadString(212282);
            buttonXApplyAuto.Click += lblInfo_Click;
            // 
            // pictureBoxIntercalateGems
            // 
            pictureBoxIntercalateGems.BackColor = Color.Transparent;
            pictureBoxIntercalateGems.Dock = DockStyle.Fill;
            pictureBoxIntercalateGems.Image = RhinoGold.Properties.Resources.ICO_PaveUI_intercalateGems;
            pictureBoxIntercalateGems.Location = new System.Drawing.Point(3, 43);
            pictureBoxIntercalateGems.Name = StringTable2.ReadString(245697);
            pictureBoxIntercalateGems.Size = new Size(34, 34);
            pictureBoxIntercalateGems.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxIntercalateGems.TabIndex = 184;
            pictureBoxIntercalateGems.TabStop = false;
            // 
            // switchButtonChangeGemSize
            // 
            switchButtonChangeGemSize.Anchor = AnchorStyles.Left;
            switchButtonChangeGemSize.BackColor = Color.Transparent;
            switchButtonChangeGemSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonChangeGemSize.Location = new System.Drawing.Point(43, 50);
            switchButtonChangeGemSize.Name = StringTable2.ReadString(245740);
            switchButtonChangeGemSize.Size = new Size(65, 20);
            switchButtonChangeGemSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonChangeGemSize.TabIndex = 176;
            // 
            // pictureBoxChangeGemSize
            // 
            pictureBoxChangeGemSize.BackColor = Color.Transparent;
            pictureBoxChangeGemSize.Dock = DockStyle.Fill;
            pictureBoxChangeGemSize.Image = RhinoGold.Properties.Resources.ICO_PaveUI_changeGemSize;
            pictureBoxChangeGemSize.Location = new System.Drawing.Point(3, 3);
            pictureBoxChangeGemSize.Name = StringTable2.ReadString(245787);
            pictureBoxChangeGemSize.Size = new Size(34, 34);
            pictureBoxChangeGemSize.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxChangeGemSize.TabIndex = 182;
            pictureBoxChangeGemSize.TabStop = false;
            // 
            // switchButtonIntercalateGems
            // 
            switchButtonIntercalateGems.Anchor = AnchorStyles.Left;
            switchButtonIntercalateGems.BackColor = Color.Transparent;
            switchButtonIntercalateGems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonIntercalateGems.Location = new System.Drawing.Point(43, 10);
            switchButtonIntercalateGems.Name = StringTable2.ReadString(245836);
            switchButtonIntercalateGems.Size = new Size(65, 20);
            switchButtonIntercalateGems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonIntercalateGems.TabIndex = 180;
            switchButtonIntercalateGems.Value = true;
            switchButtonIntercalateGems.ValueObject = StringTable2.ReadString(23576);
            // 
            // tableLayoutPanelCensusSizes
            // 
            tableLayoutPanelCensusSizes.BackColor = Color.Transparent;
            tableLayoutPanelCensusSizes.ColumnCount = 2;
            tableLayoutPanelCensusSizes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelCensusSizes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelCensusSizes.Controls.Add(pictureBoxMaxSizeOfGem, 0, 0);
            tableLayoutPanelCensusSizes.Controls.Add(pictureBoxMinSizeOfGem, 0, 1);
            tableLayoutPanelCensusSizes.Controls.Add(pictureBoxDistanceBetweenRows, 0, 2);
            tableLayoutPanelCensusSizes.Controls.Add(numericUpDownMinSizeGem, 1, 1);
            tableLayoutPanelCensusSizes.Controls.Add(numericUpDownMaxSizeGem, 1, 0);
            tableLayoutPanelCensusSizes.Controls.Add(numericUpDownDistanceBetweenRows, 1, 2);
            tableLayoutPanelCensusSizes.Dock = DockStyle.Fill;
            tableLayoutPanelCensusSizes.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelCensusSizes.Name = StringTable2.ReadString(47368);
            tableLayoutPanelCensusSizes.RowCount = 3;
            tableLayoutPanelCensusSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelCensusSizes.Size = new Size(552, 115);
            tableLayoutPanelCensusSizes.TabIndex = 93;
            // 
            // pictureBoxMaxSizeOfGem
            // 
            pictureBoxMaxSizeOfGem.BackColor = Color.Transparent;
            pictureBoxMaxSizeOfGem.Dock = DockStyle.Fill;
            pictureBoxMaxSizeOfGem.Image = RhinoGold.Properties.Resources.ICO_PaveUI_maxSizeOfGem;
            pictureBoxMaxSizeOfGem.Location = new System.Drawing.Point(3, 3);
            pictureBoxMaxSizeOfGem.Name = StringTable2.ReadString(245881);
            pictureBoxMaxSizeOfGem.Size = new Size(32, 34);
            pictureBoxMaxSizeOfGem.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxMaxSizeOfGem.TabIndex = 172;
            pictureBoxMaxSizeOfGem.TabStop = false;
            // 
            // pictureBoxMinSizeOfGem
            // 
            pictureBoxMinSizeOfGem.BackColor = Color.Transparent;
            pictureBoxMinSizeOfGem.Dock = DockStyle.Fill;
            pictureBoxMinSizeOfGem.Image = RhinoGold.Properties.Resources.ICO_PaveUI_minSizeOfGem;
            pictureBoxMinSizeOfGem.Location = new System.Drawing.Point(3, 43);
            pictureBoxMinSizeOfGem.Name = StringTable2.ReadString(245918);
            pictureBoxMinSizeOfGem.Size = new Size(32, 34);
            pictureBoxMinSizeOfGem.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxMinSizeOfGem.TabIndex = 183;
            pictureBoxMinSizeOfGem.TabStop = false;
            // 
            // pictureBoxDistanceBetweenRows
            // 
            pictureBoxDistanceBetweenRows.BackColor = Color.Transparent;
            pictureBoxDistanceBetweenRows.Dock = DockStyle.Fill;
            pictureBoxDistanceBetweenRows.Image = RhinoGold.Properties.Resources.ICO_PaveUI_distanceBetweenRows;
            pictureBoxDistanceBetweenRows.Location = new System.Drawing.Point(3, 83);
            pictureBoxDistanceBetweenRows.Name = StringTable2.ReadString(245959);
            pictureBoxDistanceBetweenRows.Size = new Size(32, 34);
            pictureBoxDistanceBetweenRows.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxDistanceBetweenRows.TabIndex = 181;
            pictureBoxDistanceBetweenRows.TabStop = false;
            // 
            // numericUpDownMinSizeGem
            // 
            numericUpDownMinSizeGem.DecimalPlaces = 2;
            numericUpDownMinSizeGem.Dock = DockStyle.Fill;
            numericUpDownMinSizeGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownMinSizeGem.Location = new System.Drawing.Point(41, 10);
            numericUpDownMinSizeGem.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            numericUpDownMinSizeGem.Name = StringTable2.ReadString(246018);
            numericUpDownMinSizeGem.Size = new Size(508, 20);
            numericUpDownMinSizeGem.TabIndex = 177;
            numericUpDownMinSizeGem.TextAlign = HorizontalAlignment.Center;
            numericUpDownMinSizeGem.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // numericUpDownMaxSizeGem
            // 
            numericUpDownMaxSizeGem.DecimalPlaces = 2;
            numericUpDownMaxSizeGem.Dock = DockStyle.Fill;
            numericUpDownMaxSizeGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownMaxSizeGem.Location = new System.Drawing.Point(41, 90);
            numericUpDownMaxSizeGem.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            numericUpDownMaxSizeGem.Name = StringTable2.ReadString(246055);
            numericUpDownMaxSizeGem.Size = new Size(508, 20);
            numericUpDownMaxSizeGem.TabIndex = 178;
            numericUpDownMaxSizeGem.TextAlign = HorizontalAlignment.Center;
            // 
            // numericUpDownDistanceBetweenRows
            // 
            numericUpDownDistanceBetweenRows.DecimalPlaces = 2;
            numericUpDownDistanceBetweenRows.Dock = DockStyle.Fill;
            numericUpDownDistanceBetweenRows.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownDistanceBetweenRows.Location = new System.Drawing.Point(41, 50);
            numericUpDownDistanceBetweenRows.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            numericUpDownDistanceBetweenRows.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            numericUpDownDistanceBetweenRows.Name = StringTable2.ReadString(246110);
            numericUpDownDistanceBetweenRows.Size = new Size(508, 20);
            numericUpDownDistanceBetweenRows.TabIndex = 179;
            numericUpDownDistanceBetweenRows.TextAlign = HorizontalAlignment.Center;
            numericUpDownDistanceBetweenRows.Value = new decimal(new int[] { 12, 0, 0, 65536 });
            // 
            // buttonXClean
            // 
            buttonXClean.AccessibleRole = AccessibleRole.PushButton;
            buttonXClean.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonXClean.Dock = DockStyle.Left;
            buttonXClean.Image = RhinoGold.Properties.Resources.ICO_TRASH1;
            buttonXClean.Location = new System.Drawing.Point(170, 0);
            buttonXClean.Name = StringTable2.ReadString(246145);
            buttonXClean.Size = new Size(46, 32);
            buttonXClean.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXClean.TabIndex = 90;
            buttonXClean.Click += lblClear_Click;
            // 
            // buttonXHelp
            // 
            buttonXHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonXHelp.Dock = DockStyle.Left;
            buttonXHelp.Image = RhinoGold.Properties.Resources.help;
            buttonXHelp.Location = new System.Drawing.Point(68, 0);
            buttonXHelp.Name = StringTable2.ReadString(107934);
            buttonXHelp.Size = new Size(34, 32);
            buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXHelp.TabIndex = 89;
            buttonXHelp.Click += lblHelp_Click_1;
            // 
            // buttonXCancel
            // 
            buttonXCancel.AccessibleRole = AccessibleRole.PushButton;
            buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonXCancel.Dock = DockStyle.Left;
            buttonXCancel.Image = RhinoGold.Properties.Resources.delete;
            buttonXCancel.Location = new System.Drawing.Point(34, 0);
            buttonXCancel.Name = StringTable2.ReadString(50008);
            buttonXCancel.Size = new Size(34, 32);
            buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXCancel.TabIndex = 88;
            buttonXCancel.Click += lblHelp_Click;
            // 
            // buttonXOk
            // 
            buttonXOk.AccessibleRole = AccessibleRole.PushButton;
            buttonXOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonXOk.Dock = DockStyle.Left;
            buttonXOk.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            buttonXOk.Location = new System.Drawing.Point(0, 0);
            buttonXOk.Name = StringTable2.ReadString(23391);
            buttonXOk.Size = new Size(34, 32);
            buttonXOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXOk.TabIndex = 87;
            buttonXOk.Click += lblOK_Click;
            // 
            // grouppanelListCount
            // 
            grouppanelListCount.CanvasColor = SystemColors.Control;
            grouppanelListCount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            grouppanelListCount.Controls.Add(tableLayoutPanelList);
            grouppanelListCount.DisabledBackColor = Color.Empty;
            grouppanelListCount.Dock = DockStyle.Fill;
            grouppanelListCount.Location = new System.Drawing.Point(3, 328);
            grouppanelListCount.Name = StringTable2.ReadString(246168);
            grouppanelListCount.Size = new Size(1135, 239);
            grouppanelListCount.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            grouppanelListCount.Style.BackColorGradientAngle = 90;
            grouppanelListCount.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            grouppanelListCount.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grouppanelListCount.Style.BorderBottomWidth = 1;
            grouppanelListCount.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            grouppanelListCount.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grouppanelListCount.Style.BorderLeftWidth = 1;
            grouppanelListCount.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grouppanelListCount.Style.BorderRightWidth = 1;
            grouppanelListCount.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grouppanelListCount.Style.BorderTopWidth = 1;
            grouppanelListCount.Style.CornerDiameter = 4;
            grouppanelListCount.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            grouppanelListCount.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            grouppanelListCount.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            grouppanelListCount.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            grouppanelListCount.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grouppanelListCount.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grouppanelListCount.TabIndex = 91;
            grouppanelListCount.Text = StringTable2.ReadString(246197);
            // 
            // tableLayoutPanelList
            // 
            tableLayoutPanelList.BackColor = Color.Transparent;
            tableLayoutPanelList.ColumnCount = 1;
            tableLayoutPanelList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelList.Controls.Add(dataGridViewXGemList, 0, 1);
            tableLayoutPanelList.Controls.Add(labelXListMessage, 0, 0);
            tableLayoutPanelList.Dock = DockStyle.Fill;
            tableLayoutPanelList.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelList.Name = StringTable2.ReadString(45711);
            tableLayoutPanelList.RowCount = 2;
            tableLayoutPanelList.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelList.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tableLayoutPanelList.Size = new Size(1129, 218);
            tableLayoutPanelList.TabIndex = 94;
            // 
            // dataGridViewXGemList
            // 
            dataGridViewXGemList.AllowUserToAddRows = false;
            dataGridViewXGemList.AllowUserToDeleteRows = false;
            dataGridViewXGemList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewXGemList.Columns.AddRange(new DataGridViewColumn[] { columnDiameter, columnQuantity, columnWeight });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dataGridViewXGemList.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewXGemList.Dock = DockStyle.Fill;
            dataGridViewXGemList.GridColor = Color.FromArgb(208, 215, 229);
            dataGridViewXGemList.Location = new System.Drawing.Point(3, 23);
            dataGridViewXGemList.Name = StringTable2.ReadString(184791);
            dataGridViewXGemList.ReadOnly = true;
            dataGridViewXGemList.Size = new Size(1123, 192);
            dataGridViewXGemList.TabIndex = 92;
            // 
            // columnDiameter
            // 
            columnDiameter.HeaderText = StringTable2.ReadString(154072);
            columnDiameter.Name = StringTable2.ReadString(246206);
            columnDiameter.ReadOnly = true;
            columnDiameter.Resizable = DataGridViewTriState.True;
            columnDiameter.SortMode = DataGridViewColumnSortMode.Automatic;
            columnDiameter.Width = 50;
            // 
            // columnQuantity
            // 
            columnQuantity.HeaderText = StringTable2.ReadString(246225);
            columnQuantity.Name = StringTable2.ReadString(246234);
            columnQuantity.ReadOnly = true;
            columnQuantity.Resizable = DataGridViewTriState.True;
            columnQuantity.SortMode = DataGridViewColumnSortMode.Automatic;
            columnQuantity.Width = 50;
            // 
            // columnWeight
            // 
            columnWeight.HeaderText = StringTable2.ReadString(26927);
            columnWeight.Name = StringTable2.ReadString(26927);
            columnWeight.ReadOnly = true;
            columnWeight.Width = 80;
            // 
            // labelXListMessage
            // 
            labelXListMessage.BackColor = Color.Transparent;
            labelXListMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelXListMessage.Dock = DockStyle.Fill;
            labelXListMessage.Location = new System.Drawing.Point(3, 3);
            labelXListMessage.Name = StringTable2.ReadString(246239);
            labelXListMessage.Size = new Size(1123, 14);
            labelXListMessage.TabIndex = 93;
            labelXListMessage.Text = StringTable2.ReadString(246260);
            labelXListMessage.TextAlignment = StringAlignment.Center;
            // 
            // buttonXPaveFromGems
            // 
            buttonXPaveFromGems.AccessibleRole = AccessibleRole.PushButton;
            buttonXPaveFromGems.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonXPaveFromGems.Dock = DockStyle.Left;
            buttonXPaveFromGems.Image = (Image)resources.GetObject(StringTable2.ReadString(246281));
            buttonXPaveFromGems.Location = new System.Drawing.Point(119, 0);
            buttonXPaveFromGems.Name = StringTable2.ReadString(246326);
            buttonXPaveFromGems.Size = new Size(34, 32);
            buttonXPaveFromGems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXPaveFromGems.TabIndex = 92;
            buttonXPaveFromGems.Click += btnCreate_PaveFromGems_Click;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(grouppanelListCount, 0, 1);
            tableLayoutPanelMain.Controls.Add(groupPanelFilters, 0, 0);
            tableLayoutPanelMain.Location = new System.Drawing.Point(3, 2);
            tableLayoutPanelMain.Name = StringTable2.ReadString(35717);
            tableLayoutPanelMain.RowCount = 2;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 325F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 202F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelMain.Size = new Size(1141, 570);
            tableLayoutPanelMain.TabIndex = 93;
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(buttonXClean);
            panelButtons.Controls.Add(lineSeparator1);
            panelButtons.Controls.Add(buttonXPaveFromGems);
            panelButtons.Controls.Add(lineSeparator2);
            panelButtons.Controls.Add(buttonXHelp);
            panelButtons.Controls.Add(buttonXCancel);
            panelButtons.Controls.Add(buttonXOk);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Location = new System.Drawing.Point(0, 623);
            panelButtons.Name = StringTable2.ReadString(7420);
            panelButtons.Size = new Size(1153, 32);
            panelButtons.TabIndex = 92;
            // 
            // lineSeparator1
            // 
            lineSeparator1.Dock = DockStyle.Left;
            lineSeparator1.Location = new System.Drawing.Point(153, 0);
            lineSeparator1.Name = StringTable2.ReadString(41084);
            lineSeparator1.Size = new Size(17, 32);
            lineSeparator1.TabIndex = 94;
            lineSeparator1.Text = StringTable2.ReadString(41084);
            lineSeparator1.VerticalLine = true;
            // 
            // lineSeparator2
            // 
            lineSeparator2.Dock = DockStyle.Left;
            lineSeparator2.Location = new System.Drawing.Point(102, 0);
            lineSeparator2.Name = StringTable2.ReadString(41207);
            lineSeparator2.Size = new Size(17, 32);
            lineSeparator2.TabIndex = 93;
            lineSeparator2.Text = StringTable2.ReadString(41207);
            lineSeparator2.VerticalLine = true;
            // 
            // panelContent
            // 
            panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelContent.AutoScroll = true;
            panelContent.Controls.Add(tableLayoutPanelMain);
            panelContent.Location = new System.Drawing.Point(2, 21);
            panelContent.Name = StringTable2.ReadString(7450);
            panelContent.Size = new Size(1147, 599);
            panelContent.TabIndex = 94;
            // 
            // UserControlPaveUv
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panelContent);
            Controls.Add(panelButtons);
            Name = StringTable2.ReadString(246359);
            Size = new Size(1153, 655);
            Load += V_Load;
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(panelContent, 0);
            groupPanelFilters.ResumeLayout(false);
            tableLayoutPanelFilters.ResumeLayout(false);
            tableLayoutPanelSelection.ResumeLayout(false);
            tableLayoutPanelGemSize.ResumeLayout(false);
            ((ISupportInitialize)pictureBoxGemSize).EndInit();
            tableLayoutPanelGemSizeApply.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownSizeGem).EndInit();
            tableLayoutPanelPreview.ResumeLayout(false);
            groupPanelCensus.ResumeLayout(false);
            tableLayoutPanelCensus.ResumeLayout(false);
            tableLayoutPanelCensusOptions.ResumeLayout(false);
            ((ISupportInitialize)pictureBoxIntercalateGems).EndInit();
            ((ISupportInitialize)pictureBoxChangeGemSize).EndInit();
            tableLayoutPanelCensusSizes.ResumeLayout(false);
            ((ISupportInitialize)pictureBoxMaxSizeOfGem).EndInit();
            ((ISupportInitialize)pictureBoxMinSizeOfGem).EndInit();
            ((ISupportInitialize)pictureBoxDistanceBetweenRows).EndInit();
            ((ISupportInitialize)numericUpDownMinSizeGem).EndInit();
            ((ISupportInitialize)numericUpDownMaxSizeGem).EndInit();
            ((ISupportInitialize)numericUpDownDistanceBetweenRows).EndInit();
            grouppanelListCount.ResumeLayout(false);
            tableLayoutPanelList.ResumeLayout(false);
            ((ISupportInitialize)dataGridViewXGemList).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            panelButtons.ResumeLayout(false);
            panelContent.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
