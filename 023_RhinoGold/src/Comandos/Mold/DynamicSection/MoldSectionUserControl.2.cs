/*
 * Provides a panel for taking a section through the selected objects with an interactive
 * DynamicSection. When the selection changes, the union bounding box of the selected geometry is
 * passed to the section. Each SectionChanged event replaces a hidden clipping plane in the active
 * viewport, flipped if the flip button is checked. Each "add current section" press intersects the
 * selected breps and meshes with the section plane and appends the results to a curve list, which
 * is drawn in the viewport overlay and counted in its bounding boxes. Accepting writes that list
 * to the document, while cancelling discards it, and both tear down the section, clipping plane
 * and display hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType;

namespace RhinoGold.Comandos.Mold.DynamicSection
{
    public class MoldSectionUserControl : MainRhinoGoldUserControl
    {
        #region Private variables

        /// <summary>
        /// Union of the accurate bounding boxes of every object in the current selection, handed to
        /// the section so it can size itself.
        /// </summary>
        private BoundingBox boundingBox;
        /// <summary>
        /// Document id of the temporary clipping plane, Guid.Empty until the first SectionChanged
        /// event; it is non-empty only once a section exists.
        /// </summary>
        private Guid tempSectionGuid;
        /// <summary>
        /// Section curves gathered by each "add current section" press. The list is created in the
        /// Load handler, drawn as an overlay and only added to the document on accept.
        /// </summary>
        private List<Curve> curves;
        /// <summary>
        /// Interactive section, created on the first non-empty selection and disposed in
        /// KillControl.
        /// </summary>
        private DynamicSection section;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MoldSectionUserControl()
        {
            // Localization and theming run after InitializeComponent because they set properties
            // on the controls it creates.
            InitializeComponent();

            InitializeLocalization();

            ApplyTheme();
        }

        /// <summary>
        /// Applies the application theme to the panel, labels and buttons.
        /// </summary>
        private void ApplyTheme()
        {
            ThemeManager.ApplyTheme(pnlParams);
            ThemeManager.ApplyTheme(lb_SnapAxis);
            ThemeManager.ApplyTheme(lb_ShowAxis);
            ThemeManager.ApplyTheme(btnAccept);
            ThemeManager.ApplyTheme(btnFlipSection);
        }

        /// <summary>
        /// Tears down the tool. The static DisplayPipeline events must be unsubscribed here, or
        /// they would keep drawing the curves and holding this control after it closes. With add
        /// true, every collected curve becomes a new document object; otherwise the curves are
        /// dropped.
        /// </summary>
        public override void KillControl(bool add)
        {
            // The handler is removed before disposal so the section cannot call back into this
            // control while it is shut down.
            if (section != null)
            {
                section.SectionChanged -= SectionOnSectionChanged;
                section.Dispose();
            }

            // The clipping plane was hidden when added, so it is shown again before it is deleted.
            Rhino.RhinoDoc.ActiveDoc.Objects.Show(tempSectionGuid, true);
            Rhino.RhinoDoc.ActiveDoc.Objects.Delete(tempSectionGuid, true);

            DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;

            // Only curves already collected by AddCurvesToRhino are added; the current section is
            // not cut again here.
            if (add)
            {
                foreach (var curve in curves)
                {
                    var id2 = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
                }
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(add);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Purpose: Select Geometry Control: Object selection changed event handler.
        /// </summary>
        /// <date>1/22/2016</date>.
        /// <param name="sender">sender.</param>
        /// <param name="e">control geometry selection event arguments.</param>
        private void ctrlGeometrySelection_SelectionChanged(object sender, GeometryArgs e)
        {
            // An empty selection changes nothing: the section keeps its previous bounding box.
            if (ctrlGeometrySelection.RhinoObjects.Any())
            {
                // Reset to Empty first so a box from an earlier selection does not grow the new
                // one.
                boundingBox = BoundingBox.Empty;
                foreach (var rhObj in ctrlGeometrySelection.RhinoObjects)
                {
                    boundingBox.Union(rhObj.Geometry.GetBoundingBox(true));
                }

                // The section is created and subscribed once; later selections only resize it
                // through its BoundingBox property.
                if (section == null)
                {
                    section = new DynamicSection(boundingBox) { Enabled = true };
                    section.SectionChanged += SectionOnSectionChanged;
                    return;
                }
                else
                {
                    section.BoundingBox = boundingBox;
                    return;
                }

            }


        }

        /// <summary>
        /// Toggles the flip state and, if a clipping plane already exists, rebuilds it from the
        /// current section plane with or without a flipped normal. With no plane yet, only the
        /// toggle is kept, and the next SectionChanged event applies it.
        /// </summary>
        private void FlipSectionpart(object sender, EventArgs e)
        {
            btnFlipSection.Checked = !btnFlipSection.Checked;

            if (tempSectionGuid != Guid.Empty)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(tempSectionGuid, true);
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(tempSectionGuid, true);



                // A copy is taken so flipping does not change the section's own plane.
                var plane = new Plane(section.Plane);

                if (btnFlipSection.Checked)
                {
                    // Flip reverses the plane normal, so the clipping plane clips the opposite
                    // side.
                    plane.Flip();
                }



                // A 10 by 10 clipping plane that applies only to the active viewport.
                tempSectionGuid = Rhino.RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane, 10, 10,
                    Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);

                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(tempSectionGuid, true);

                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

            }
        }

        /// <summary>
        /// Handler for the "add current section" button. Each press cuts every selected object with
        /// the current section plane and appends the curves to the field list; nothing is written
        /// to the document until KillControl(true).
        /// </summary>
        private void AddCurvesToRhino(object sender, EventArgs e)
        {

            // cut the object 
            if (section != null)
            {
                // Plane.Unset means the section has not produced a plane yet, so there is nothing
                // to cut.
                if (section.Plane != Plane.Unset)
                {
                    var breps = new List<Brep>();
                    var meshes = new List<Mesh>();
                    // convert to brep and meshes

                    foreach (var rhinoObject in ctrlGeometrySelection.RhinoObjects)
                    {
                        var geom = rhinoObject.Geometry;
                        // Surfaces and extrusions are converted to breps so a single brep–plane
                        // intersection handles them. Object types not listed here are skipped.
                        switch (rhinoObject.ObjectType)
                        {
                            case ObjectType.Brep:
                                breps.Add(geom as Brep);
                                break;
                            case ObjectType.Surface:
                                var srf = geom as Surface;
                                if (srf != null)
                                {
                                    var bSrf = srf.ToBrep();
                                    if (bSrf != null)
                                    {
                                        breps.Add(bSrf);
                                    }
                                }
                                break;
                            case ObjectType.Extrusion:
                                var extrusion = geom as Extrusion;
                                if (extrusion != null)
                                {
                                    var extBrep = extrusion.ToBrep();
                                    if (extBrep != null)
                                    {
                                        breps.Add(extBrep);
                                    }
                                }
                                break;
                            case ObjectType.Mesh:
                                var mesh = geom as Mesh;
                                if (mesh != null)
                                {
                                    meshes.Add(mesh);
                                }

                                break;
                        }


                    }

                    if (breps.Any())
                    {

                        foreach (var brep in breps)
                        {
                            // These locals shadow the field, which is why the field is reached
                            // through this.curves inside this loop.
                            Curve[] curves;
                            Point3d[] points;
                            Intersection.BrepPlane(brep, section.Plane, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out curves, out points);
                            if (curves != null && curves.Any())
                            {
                                // Joins the intersection segments into as few curves as possible,
                                // for example closed outlines instead of many pieces. Intersection
                                // points are ignored.
                                var joinedCurves = Curve.JoinCurves(curves);
                                foreach (var joinedCurve in joinedCurves)
                                {
                                    this.curves.Add(joinedCurve);
                                }

                            }
                        }

                    }

                    if (meshes.Any())
                    {
                        foreach (var mesh in meshes)
                        {
                            // Mesh intersections come back as polylines, each wrapped in a
                            // PolylineCurve so it can be stored, drawn and added like the brep
                            // curves. Here curves is the field again.
                            var polylines = Intersection.MeshPlane(mesh, section.Plane);
                            if (polylines != null && polylines.Any())
                            {
                                foreach (var polyline in polylines)
                                {
                                    curves.Add(new PolylineCurve(polyline));
                                }

                            }
                        }
                    }

                    // Redraw so the overlay shows the newly added curves.
                    Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

                }
            }
        }

        /// <summary>
        /// Maps the cut-axis combo index, in the item order All, X, Y, Z, onto the section's three
        /// visibility flags. For example, index 0 sets all three true, and index 3 keeps only
        /// ShowNegativeZ. It does nothing before a section exists, including the initial
        /// SelectedIndex = 0 set in the Load handler.
        /// </summary>
        private void ChangeSectionCuts(object sender, EventArgs e)
        {
            if (section != null)
            {
                switch (cbCutXYZ.SelectedIndex)
                {
                    case 0:
                        section.ShowPositiveX = true;
                        section.ShowNegativeX = true;
                        section.ShowNegativeZ = true;
                        break;
                    case 1:
                        section.ShowPositiveX = true;
                        section.ShowNegativeX = false;
                        section.ShowNegativeZ = false;
                        break;
                    case 2:
                        section.ShowPositiveX = false;
                        section.ShowNegativeX = true;
                        section.ShowNegativeZ = false;
                        break;
                    case 3:
                        section.ShowPositiveX = false;
                        section.ShowNegativeX = false;
                        section.ShowNegativeZ = true;
                        break;
                }

                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }



        }

        /// <summary>
        /// Mirrors the switch value into the section's axis display; it is ignored until a section
        /// exists.
        /// </summary>
        private void chbShowAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (section != null)
            {
                section.ShowAxis = this.chbShowAxis.Value;
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Cancel path: tears down without adding curves to the document.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Accept path: tears down and adds the collected curves to the document.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Replaces the temporary clipping plane each time the section moves, so only one exists at
        /// a time. It always builds a new plane from the section's current plane and applies the
        /// flip state.
        /// </summary>
        private void SectionOnSectionChanged(object sender, EventArgs eventArgs)
        {
            if (tempSectionGuid != Guid.Empty)
            {

                Rhino.RhinoDoc.ActiveDoc.Objects.Show(tempSectionGuid, true);
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(tempSectionGuid, true);


            }

            var plane = new Plane(section.Plane);

            if (btnFlipSection.Checked)
            {
                plane.Flip();
            }

            tempSectionGuid = Rhino.RhinoDoc.ActiveDoc.Objects.AddClippingPlane(plane, 10, 10,
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);

            // The new plane is hidden as soon as it is added to the document.
            Rhino.RhinoDoc.ActiveDoc.Objects.Hide(tempSectionGuid, true);


            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

        }



        #endregion

        #region Localization

        /// <summary>
        /// Initialize localization
        /// </summary>
        private void InitializeLocalization()
        {
            // Set module name/topic
            SetTopic(RGLocalization.Localize.sSection);

            // Localize parameters group panel
            pnlParams.Text = RGLocalization.Localize.sParameters;

            // The combo item order must stay All, X, Y, Z because ChangeSectionCuts switches on
            // the selected index.
            cbi_Cut_AllAxis.Text = RGLocalization.Localize.sAll_Axis;
            cbi_Cut_XAxis.Text = RGLocalization.Localize.sX_Axis;
            cbi_Cut_YAxis.Text = RGLocalization.Localize.sY_Axis;
            cbi_Cut_ZAxis.Text = RGLocalization.Localize.sZ_Axis;

            lb_ShowAxis.Text = RGLocalization.Localize.sSnap_Axis;
            lb_SnapAxis.Text = RGLocalization.Localize.sShow_Axis;

            btnAccept.Text = RGLocalization.Localize.sAdd_Current_Section;

            btnFlipSection.Text = RGLocalization.Localize.sFlip_Section;







        }
        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds each collected curve's bounding box so that zoom extents also frames the section
        /// curves.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (curves != null)
            {
                if (curves.Any())
                {
                    foreach (var cr in curves)
                    {
                        // false requests the quick, not exact, bounding box, which is enough for
                        // framing.
                        var b = cr.GetBoundingBox(false);
                        e.IncludeBoundingBox(b);

                    }
                }
            }

        }

        /// <summary>
        /// Includes the curves in the viewport's scene bounds, so overlay curves outside the
        /// selected geometry stay within the computed bounds.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (curves != null)
            {
                if (curves.Any())
                {
                    foreach (var cr in curves)
                    {
                        var b = cr.GetBoundingBox(false);
                        e.IncludeBoundingBox(b);

                    }
                }
            }
        }

        /// <summary>
        /// Draws every collected curve in BlueViolet on the overlay; these are display only until
        /// accept.
        /// </summary>
        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (curves != null)
            {
                if (curves.Any())
                {

                    foreach (var crv in curves)
                    {
                        e.Display.DrawCurve(crv, Color.BlueViolet);
                    }


                }
            }
        }

        /// <summary>
        /// Runs when the control loads. It loads any preselected geometry, which may raise the
        /// selection event, then resets the cut combo and creates the curve list. It subscribes the
        /// three display handlers that KillControl later removes.
        /// </summary>
        private void ctrlGeometrySelection_Load(object sender, EventArgs e)
        {
            ctrlGeometrySelection.LoadRhinoPreSelectedGeometry(null, true); cbCutXYZ.SelectedIndex = 0; curves = new List<Curve>();
            DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;

        }

        /// <summary>
        /// Owner-draw handler for the cut combo that centers each item's text in its bounds. The
        /// selected item uses the system highlight text colour, and other items use the combo's
        /// ForeColor.
        /// </summary>
        private void cbCutXYZ_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                // Draw the background of the ComboBox control for each item.
                e.DrawBackground();
                // Index is -1 when there is no item to paint, for example an empty edit area, so
                // only the background is drawn.
                if (e.Index >= 0)
                {
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;
                    Brush myBrush = new SolidBrush(cb.ForeColor);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        myBrush = SystemBrushes.HighlightText;
                    }
                    // Draw the current item text based on the current Font and the custom brush settings.
                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, myBrush, e.Bounds, sf);
                }
            }
            else
                return;
        }




        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three stacked rows: the geometry selector, the parameter group (cut axis, show
        /// axis, add section, flip), and a button panel. Wiring to note: btnAccept runs
        /// AddCurvesToRhino, btnSelect runs btnAccept_Click (accept), btnDelete runs
        /// btnCancel_Click, and the control's Load runs ctrlGeometrySelection_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldSectionUserControl));
            this.pnlParams = new GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chbShowAxis = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lb_ShowAxis = new LabelX();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_SnapAxis = new DevComponents.DotNetBar.LabelX();
            this.cbCutXYZ = new System.Windows.Forms.ComboBox();
            this.cbi_Cut_AllAxis = new DevComponents.Editors.ComboItem();
            this.cbi_Cut_XAxis = new DevComponents.Editors.ComboItem();
            this.cbi_Cut_YAxis = new DevComponents.Editors.ComboItem();
            this.cbi_Cut_ZAxis = new DevComponents.Editors.ComboItem();
            this.btnFlipSection = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.ctrlGeometrySelection = new SelectGeometry();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlParams.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlParams
            // 
            this.pnlParams.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlParams.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlParams.Controls.Add(this.tableLayoutPanel3);
            this.pnlParams.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParams.Location = new System.Drawing.Point(3, 87);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Size = new System.Drawing.Size(1119, 149);
            // 
            // 
            // 
            this.pnlParams.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Bar2;
            this.pnlParams.Style.BackColorGradientAngle = 90;
            this.pnlParams.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Bar1;
            this.pnlParams.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlParams.Style.BorderBottomWidth = 1;
            this.pnlParams.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlParams.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlParams.Style.BorderLeftWidth = 1;
            this.pnlParams.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlParams.Style.BorderRightWidth = 1;
            this.pnlParams.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlParams.Style.BorderTopWidth = 1;
            this.pnlParams.Style.CornerDiameter = 4;
            this.pnlParams.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlParams.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlParams.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlParams.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlParams.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlParams.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlParams.TabIndex = 120;
            this.pnlParams.Text = "BasicParameters";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnFlipSection, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnAccept, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1113, 128);
            this.tableLayoutPanel3.TabIndex = 128;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.chbShowAxis, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lb_ShowAxis, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1107, 27);
            this.tableLayoutPanel2.TabIndex = 129;
            // 
            // chbShowAxis
            // 
            // 
            // 
            // 
            this.chbShowAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbShowAxis.Location = new System.Drawing.Point(103, 3);
            this.chbShowAxis.Name = "chbShowAxis";
            this.chbShowAxis.Size = new System.Drawing.Size(66, 21);
            this.chbShowAxis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbShowAxis.TabIndex = 128;
            this.chbShowAxis.ValueChanged += new System.EventHandler(this.chbShowAxis_CheckedChanged);
            // 
            // lb_ShowAxis
            // 
            this.lb_ShowAxis.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_ShowAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_ShowAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_ShowAxis.Location = new System.Drawing.Point(3, 3);
            this.lb_ShowAxis.Name = "lb_ShowAxis";
            this.lb_ShowAxis.Size = new System.Drawing.Size(94, 21);
            this.lb_ShowAxis.TabIndex = 125;
            this.lb_ShowAxis.Text = "Show Axis:";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.lb_SnapAxis, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.cbCutXYZ, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1107, 26);
            this.tableLayoutPanel7.TabIndex = 130;
            // 
            // lb_SnapAxis
            // 
            this.lb_SnapAxis.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_SnapAxis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_SnapAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_SnapAxis.Location = new System.Drawing.Point(3, 3);
            this.lb_SnapAxis.Name = "lb_SnapAxis";
            this.lb_SnapAxis.Size = new System.Drawing.Size(94, 20);
            this.lb_SnapAxis.TabIndex = 123;
            this.lb_SnapAxis.Text = "Cut Axis:";
            // 
            // cbCutXYZ
            // 
            this.cbCutXYZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCutXYZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCutXYZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCutXYZ.FormattingEnabled = true;
            this.cbCutXYZ.ItemHeight = 14;
            this.cbCutXYZ.Items.AddRange(new object[] {
            this.cbi_Cut_AllAxis,
            this.cbi_Cut_XAxis,
            this.cbi_Cut_YAxis,
            this.cbi_Cut_ZAxis});
            this.cbCutXYZ.Location = new System.Drawing.Point(103, 3);
            this.cbCutXYZ.Name = "cbCutXYZ";
            this.cbCutXYZ.Size = new System.Drawing.Size(1001, 20);
            this.cbCutXYZ.TabIndex = 122;
            this.cbCutXYZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbCutXYZ_DrawItem);
            this.cbCutXYZ.SelectedIndexChanged += new System.EventHandler(this.ChangeSectionCuts);
            // 
            // cbi_Cut_AllAxis
            // 
            this.cbi_Cut_AllAxis.Text = "All Axis";
            // 
            // cbi_Cut_XAxis
            // 
            this.cbi_Cut_XAxis.Text = "X Axis";
            // 
            // cbi_Cut_YAxis
            // 
            this.cbi_Cut_YAxis.Text = "Y Axis";
            // 
            // cbi_Cut_ZAxis
            // 
            this.cbi_Cut_ZAxis.Text = "Z Axis";
            // 
            // btnFlipSection
            // 
            this.btnFlipSection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFlipSection.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnFlipSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFlipSection.Location = new System.Drawing.Point(3, 103);
            this.btnFlipSection.Name = "btnFlipSection";
            this.btnFlipSection.Size = new System.Drawing.Size(1107, 22);
            this.btnFlipSection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFlipSection.TabIndex = 120;
            this.btnFlipSection.Text = "Flip Section";
            this.btnFlipSection.Click += new System.EventHandler(this.FlipSectionpart);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Location = new System.Drawing.Point(3, 68);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(1107, 29);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.TabIndex = 121;
            this.btnAccept.Text = "Add Current Section";
            this.btnAccept.Click += new System.EventHandler(this.AddCurvesToRhino);
            // 
            // ctrlGeometrySelection
            // 
            this.ctrlGeometrySelection.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGeometrySelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrlGeometrySelection.BackgroundImage")));
            this.ctrlGeometrySelection.BailCurve = null;
            this.ctrlGeometrySelection.BaseCurve = null;
            this.ctrlGeometrySelection.ChannelProfile = null;
            this.ctrlGeometrySelection.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.ctrlGeometrySelection.CustomDisplayText = null;
            this.ctrlGeometrySelection.CustomToolTipBottomLeftText = null;
            this.ctrlGeometrySelection.CustomToolTipBottomRightText = null;
            this.ctrlGeometrySelection.CustomToolTipMainText = null;
            this.ctrlGeometrySelection.CustomToolTipTopLeftText = null;
            this.ctrlGeometrySelection.CustomToolTipTopRightText = null;
            this.ctrlGeometrySelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGeometrySelection.Flash = true;
            this.ctrlGeometrySelection.Flip = false;
            this.ctrlGeometrySelection.GemTemplate = null;
            this.ctrlGeometrySelection.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.ctrlGeometrySelection.HideElements = false;
            this.ctrlGeometrySelection.HideMainButton = false;
            this.ctrlGeometrySelection.ImagePath = null;
            this.ctrlGeometrySelection.IsSelecting = false;
            this.ctrlGeometrySelection.LoadDefaultElement = true;
            this.ctrlGeometrySelection.Location = new System.Drawing.Point(3, 3);
            this.ctrlGeometrySelection.LockElements = true;
            this.ctrlGeometrySelection.Material = null;
            this.ctrlGeometrySelection.Name = "ctrlGeometrySelection";
            this.ctrlGeometrySelection.Profile = null;
            this.ctrlGeometrySelection.QuantityInterval = false;
            this.ctrlGeometrySelection.QuantityToSelect = ((uint)(1u));
            this.ctrlGeometrySelection.Required = true;
            this.ctrlGeometrySelection.RhinoMold = false;
            this.ctrlGeometrySelection.SecondRing = null;
            this.ctrlGeometrySelection.ShankCurve = null;
            this.ctrlGeometrySelection.ShowFlipButton = false;
            this.ctrlGeometrySelection.ShowTextInViewport = true;
            this.ctrlGeometrySelection.SideCurve = null;
            this.ctrlGeometrySelection.SignetTopCurve = null;
            this.ctrlGeometrySelection.Size = new System.Drawing.Size(1119, 78);
            this.ctrlGeometrySelection.SubObjectSelection = false;
            this.ctrlGeometrySelection.TabIndex = 121;
            this.ctrlGeometrySelection.Texture = null;
            this.ctrlGeometrySelection.WorkAsButton = false;
            this.ctrlGeometrySelection.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.ctrlGeometrySelection_SelectionChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOpen.Image = global::RhinoGold.Properties.Resources.help;
            this.btnOpen.Location = new System.Drawing.Point(63, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(25, 35);
            this.btnOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpen.TabIndex = 127;
            this.btnOpen.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDelete.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(33, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(25, 35);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 126;
            this.btnDelete.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSelect.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnSelect.Location = new System.Drawing.Point(3, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(25, 35);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 125;
            this.btnSelect.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ctrlGeometrySelection, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlParams, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 198F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel1.TabIndex = 128;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSelect);
            this.panel3.Controls.Add(this.btnOpen);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 242);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1119, 557);
            this.panel3.TabIndex = 129;
            // 
            // MoldSectionUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldSectionUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.ctrlGeometrySelection_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlParams.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupPanel pnlParams;
        private LabelX lb_ShowAxis;
        private LabelX lb_SnapAxis;
        private System.Windows.Forms.ComboBox cbCutXYZ;
        private DevComponents.Editors.ComboItem cbi_Cut_AllAxis;
        private DevComponents.Editors.ComboItem cbi_Cut_XAxis;
        private DevComponents.Editors.ComboItem cbi_Cut_YAxis;
        private DevComponents.Editors.ComboItem cbi_Cut_ZAxis;
        private ButtonX btnAccept;
        private ButtonX btnFlipSection;
        private SelectGeometry ctrlGeometrySelection;
        private ButtonX btnOpen;
        private ButtonX btnDelete;
        private ButtonX btnSelect;
        private SwitchButton chbShowAxis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
    }
}
