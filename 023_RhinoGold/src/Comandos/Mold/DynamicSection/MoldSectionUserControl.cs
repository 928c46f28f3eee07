/*
 * Shows a Rhino panel where the user picks objects, moves a section plane that snaps to their
 * combined bounding box, and collects the plane's intersection curves as a violet preview. Load
 * hooks the display pipeline and loads any preselection. Each selection rebuilds the bounding box
 * and creates or updates the snapper. Each change of the snapper's plane replaces a hidden
 * clipping plane in the document, and Add Current Section appends the current cut to a shared
 * curve list. KillControl undoes all of this and, on OK, adds the collected curves to the
 * document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Geometry.Intersect;
using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.UI;
using RhinoGold;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.Geometry.Collections;
using RGLocalization;

namespace RhinoGold.Comandos.Mold.DynamicSection
{
    public class MoldSectionUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Union of the accurate bounding boxes of the selected objects, rebuilt from empty on
        /// every non-empty selection and handed to the snapper as its bounds.
        /// </summary>
        private BoundingBox m_BB;
        /// <summary>
        /// Id of the clipping plane this control put in the document; Guid.Empty until the
        /// snapper's plane first changes.
        /// </summary>
        private Guid m_TransparentPlaneId;
        /// <summary>
        /// Section curves from every Add Current Section click, appended and never cleared; created
        /// in Load, so the display handlers check it for null.
        /// </summary>
        private List<Curve> m_ResultingCurves;
        /// <summary>
        /// Created on the first non-empty selection, so every handler that uses it checks for null
        /// first.
        /// </summary>
        private BoundingBoxAxisSnapper m_UserPlaneTool;
        private GroupPanel m_groupPanel4;
        private LabelX m_SnapAxisLabel;
        private LabelX m_ShowAxisLabel;
        private ComboBox cmb_OrientationType;
        private ComboItem m_AllAxisComboItem;
        private ComboItem m_XAxisComboItem;
        private ComboItem m_YAxisComboItem;
        private ComboItem m_ZAxisComboItem;
        private ButtonX m_AddSectionObject;
        private ButtonX m_FlipSectionButton;
        private SelectGeometry m_BrepSelect;
        private ButtonX m_HelpButton;
        private ButtonX m_CancelButton;
        private ButtonX m_OkButton;
        private SwitchButton m_ShowPlaneButton;
        private TableLayoutPanel m_ParametersTableLayout;
        private TableLayoutPanel m_SnapAxisTableLayout;
        private TableLayoutPanel m_OrientationTableLayout;
        private TableLayoutPanel m_MainTableLayout;
        private Panel m_ButtonsPanel;
        private IContainer components = null;

        /// <summary>
        /// SetStrings and SetColors write to controls that InitializeComponent creates, so they
        /// must run after it; SetStrings also replaces the designer texts with localized ones.
        /// </summary>
        public MoldSectionUserControl()
            : base(RGLocalization.Common.comMoldSection)
        {
            InitializeComponent();
            SetStrings();
            SetColors();
        }

        #region Events

        /// <summary>
        /// Raised by the snapper's Changed event: deletes the previous clipping plane and builds a
        /// new one from the current constraint plane, so the document holds one at a time from this
        /// control.
        /// </summary>
        private void OnSwitchOffsetPlaneChanged(object sender, EventArgs e)
        {
            
            if (m_TransparentPlaneId != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(m_TransparentPlaneId, true); 
                RhinoDoc.ActiveDoc.Objects.Delete(m_TransparentPlaneId, true);
            }

            // Plane is a struct, so flipping this copy leaves the snapper's own plane untouched.
            var clippingPlane1 = new Plane(m_UserPlaneTool.ConstraintPlane);
            if (m_FlipSectionButton.Checked) clippingPlane1.Flip();
            
            // A 10 by 10 clipping plane bound to the active viewport; it is hidden right away and
            // its id kept so the next change or KillControl can remove it.
            m_TransparentPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(clippingPlane1, 10, 10, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);
            RhinoDoc.ActiveDoc.Objects.Hide(m_TransparentPlaneId, true);
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        private void m_HelpButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Owner-draw handler for the orientation combo: draws each item's text centered, with the
        /// highlight text brush for the selected item; for index -1 only the background is painted.
        /// </summary>
        private void CheckBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (sender is ComboBox cmb)
            {
                e.DrawBackground();
               
                if (e.Index < 0) return;
                 
                var sf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
                Brush brush = new SolidBrush(cmb.ForeColor);
 
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    brush = SystemBrushes.HighlightText;

                e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, brush, e.Bounds, sf);
            }
        }
          
        private void SetColors()
        {
            ThemeColors.SetForegroundColor(m_groupPanel4);
            ThemeColors.SetForegroundColor(m_ShowAxisLabel);
            ThemeColors.SetForegroundColor(m_SnapAxisLabel);
            ThemeColors.SetForegroundColor(m_AddSectionObject);
            ThemeColors.SetForegroundColor(m_FlipSectionButton);
        }

        private void SetStrings()
        {
            SetTopic(Localize.sSection);
            m_groupPanel4.Text = Localize.sParameters;
            m_AllAxisComboItem.Text = Localize.sAll_Axis;
            m_XAxisComboItem.Text = Localize.sX_Axis;
            m_YAxisComboItem.Text = Localize.sY_Axis;
            m_ZAxisComboItem.Text = Localize.sZ_Axis;
            m_ShowAxisLabel.Text = Localize.sShow_Axis;
            m_SnapAxisLabel.Text = Localize.sSnap_Axis;
            m_AddSectionObject.Text = Localize.sAdd_Current_Section;
            m_FlipSectionButton.Text = Localize.sFlip_Section;
        }

        /// <summary>
        /// Unsubscribes from the snapper before disposing it, so no late Changed event rebuilds a
        /// clipping plane. Then it removes the clipping plane and detaches the three pipeline
        /// handlers that Load attached. When add is true, the previewed curves become document
        /// objects.
        /// </summary>
        public override void KillControl(bool add)
        {
            if (m_UserPlaneTool != null)
            {
                m_UserPlaneTool.Changed -= OnSwitchOffsetPlaneChanged;
                m_UserPlaneTool.Dispose();
            }

            var revert = RhinoDoc.ActiveDoc.Objects.Show(m_TransparentPlaneId, true);
            var deleteRevert = RhinoDoc.ActiveDoc.Objects.Delete(m_TransparentPlaneId, true);
            DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;


            if (add)
            {
                // Each list entry becomes its own object, so clicking Add Current Section twice at
                // the same plane position adds two identical sets of curves.
                foreach (var polyline in m_ResultingCurves)
                {

                    var addPolyline = RhinoDoc.ActiveDoc.Objects.AddCurve(polyline);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        /// <summary>
        /// Cancel passes false, so KillControl tears down without adding curves; OK passes true.
        /// </summary>
        private void m_CancelToolStripButton_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void m_OkToolStripButton_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Does nothing until a selection has created the snapper and its plane is set. Selected
        /// objects are split into breps and meshes, with surfaces and extrusions converted to
        /// breps; object types outside these four are skipped. Results are appended to
        /// m_ResultingCurves, and the redraw lets the overlay show them.
        /// </summary>
        private void de_AddSectionObject_Click(object sender, EventArgs e)
        {
            if (m_UserPlaneTool != null)
            {
                if (m_UserPlaneTool.ConstraintPlane != Plane.Unset)
                {
                    var breps = new List<Brep>();
                    var meshes = new List<Mesh>();

                    foreach (var rObj in m_BrepSelect.RhinoObjects)
                    {
                        var geom = rObj.Geometry;
                        switch (rObj.ObjectType)
                        {
                            case ObjectType.Mesh:
                                if (geom as Mesh != null)
                                    meshes.Add(geom as Mesh);
                                break;
                            
                            case ObjectType.Brep:
                                if (geom as Brep != null)
                                    breps.Add(geom as Brep);
                                break;
                               
                            case ObjectType.Surface:
                                if (geom as Surface != null)
                                {
                                    Brep geomBrep = (geom as Surface).ToBrep();
                                    if (geomBrep != null)
                                        breps.Add(geomBrep);
                                }
                                break;
                            case ObjectType.Extrusion:
                                if (geom as Extrusion != null)
                                {
                                    Brep geomExtBrep = (geom as Extrusion).ToBrep();
                                    if (geomExtBrep != null)
                                        breps.Add(geomExtBrep);
                                }
                                break;
                        }

                      
                    }

                    if(breps.Any())
                    {
                        foreach (var brep in breps)
                        {
                            Curve[] curves;
                            Point3d[] interPoints;
                            // Cuts at the model's absolute tolerance; the returned curve pieces
                            // are joined below.
                            var res = Intersection.BrepPlane(brep, m_UserPlaneTool.ConstraintPlane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out curves, out interPoints);

                            if (curves != null && curves.Any())
                            {
                                // Joins pieces whose ends meet within tolerance into longer
                                // curves, so one section outline becomes fewer, longer curves.
                                var crvs = Curve.JoinCurves(curves);
                                foreach (var cc in crvs) m_ResultingCurves.Add(cc);
                            }
                        }
                            
                    }

                    if (meshes.Any())
                    {
                        foreach (var mesh in meshes)
                        {
                            // Mesh cuts come back as polylines and are wrapped as PolylineCurve so
                            // both result kinds share one Curve list.
                            var resCrvs = Intersection.MeshPlane(mesh, m_UserPlaneTool.ConstraintPlane);
                            if (resCrvs != null && resCrvs.Any()) foreach (var cr in resCrvs) m_ResultingCurves.Add(new PolylineCurve(cr));
                        }
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw(); 
                }
            }
        }

        /// <summary>
        /// Toggles the flip state first and rebuilds the clipping plane with its normal reversed
        /// when one exists. With no plane yet, the state is kept and applied when
        /// OnSwitchOffsetPlaneChanged first creates one.
        /// </summary>
        private void m_FlipSectionToolStripButton_Click(object sender, EventArgs e)
        {
            m_FlipSectionButton.Checked = !m_FlipSectionButton.Checked;
            if (m_TransparentPlaneId != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(m_TransparentPlaneId, true);
                RhinoDoc.ActiveDoc.Objects.Delete(m_TransparentPlaneId, true);

                var clippingPlane1 = new Plane(m_UserPlaneTool.ConstraintPlane);
                if (m_FlipSectionButton.Checked) clippingPlane1.Flip();

                m_TransparentPlaneId = RhinoDoc.ActiveDoc.Objects.AddClippingPlane(clippingPlane1, 10, 10, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);
                RhinoDoc.ActiveDoc.Objects.Hide(m_TransparentPlaneId, true);
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            }
        }

        /// <summary>
        /// The switch value goes to the snapper's UseScreenScale; before the snapper exists the
        /// change has no effect.
        /// </summary>
        private void de_ShowPlane_ValueChanged(object sender, EventArgs e)
        {
            if (m_UserPlaneTool != null)
            {
                m_UserPlaneTool.UseScreenScale = m_ShowPlaneButton.Value;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
       }

        /// <summary>
        /// Index maps to the item order set in InitializeComponent: 0 enables all three axes, 1
        /// only X, 2 only Y, 3 only Z. With no snapper yet, the choice is not applied.
        /// </summary>
        private void cmb_OrientationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_UserPlaneTool != null)
            {
                switch (cmb_OrientationType.SelectedIndex)
                {
                    case 0: //All axes - Default
                        m_UserPlaneTool.xAxisEnabled = true;
                        m_UserPlaneTool.yAxisEnabled = true;
                        m_UserPlaneTool.zAxisEnabled = true;
                        break;
                    case 1: 
                        m_UserPlaneTool.xAxisEnabled = true;
                        m_UserPlaneTool.yAxisEnabled = false;
                        m_UserPlaneTool.zAxisEnabled = false;
                        break;
                    case 2: 
                        m_UserPlaneTool.xAxisEnabled = false;
                        m_UserPlaneTool.yAxisEnabled = true;
                        m_UserPlaneTool.zAxisEnabled = false;
                        break;
                    case 3:
                        m_UserPlaneTool.xAxisEnabled = false;
                        m_UserPlaneTool.yAxisEnabled = false;
                        m_UserPlaneTool.zAxisEnabled = true;
                        break;

                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged, which acts only once a snapper
        /// exists. The curve list is created before the pipeline handlers are attached.
        /// </summary>
        private void MoldSectionUserControl_Load(object sender, EventArgs e)
        {
            //Predefined Selected BRep 
            m_BrepSelect.LoadRhinoPreSelectedGeometry(null, true);
            cmb_OrientationType.SelectedIndex = 0;
            m_ResultingCurves = new List<Curve>();

            DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;
        }

        /// <summary>
        /// An empty selection leaves the bounding box and the snapper as they were. The first
        /// non-empty one creates the snapper with snapping on and hooks its Changed event; later
        /// ones only update its Bounds.
        /// </summary>
        private void m_BrepSelect_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (m_BrepSelect.RhinoObjects.Any())
            {
                m_BB = BoundingBox.Empty;

                foreach (var rObj in m_BrepSelect.RhinoObjects)
                { 
                    m_BB.Union(rObj.Geometry.GetBoundingBox(true));
                }

                if (m_UserPlaneTool == null)
                {
                    m_UserPlaneTool = new BoundingBoxAxisSnapper(m_BB) { SnappingActive = true };
                    m_UserPlaneTool.Changed += OnSwitchOffsetPlaneChanged;
                
                }
                else m_UserPlaneTool.Bounds = m_BB;
            }
        }

 
        #endregion

        #region Drawing
        
        /// <summary>
        /// Adds the preview curves to the scene bounds; they are not document objects, so the
        /// viewport would not otherwise account for them. The fast, less exact box is enough here.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_ResultingCurves != null && m_ResultingCurves.Any())
            {
                foreach(var crv in m_ResultingCurves) e.IncludeBoundingBox(crv.GetBoundingBox(false));
            }

            
        }

        /// <summary>
        /// Same as OnCalculateBoundingBox but for zoom extents, so zooming to extents frames the
        /// preview curves too.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_ResultingCurves != null && m_ResultingCurves.Any())
            {
                foreach (var crv in m_ResultingCurves) e.IncludeBoundingBox(crv.GetBoundingBox(false));
            }
        }
         
        /// <summary>
        /// Draws every collected curve in BlueViolet on top of the scene until KillControl detaches
        /// this handler.
        /// </summary>
        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (m_ResultingCurves != null && m_ResultingCurves.Any())
            {
                foreach (var crv in m_ResultingCurves) e.Display.DrawCurve(crv, Color.BlueViolet);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container; the snapper and the clipping plane are released in
        /// KillControl instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row layout: the geometry selector, the parameters group and the OK,
        /// Cancel and Help buttons. The parameters group stacks the orientation combo, the snap
        /// switch, Add Current Section and Flip Section, and the event handlers are wired here.
        /// Control names and texts are read from StringTable2 by number, and the visible texts are
        /// later replaced by SetStrings.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MoldSectionUserControl));
            m_groupPanel4 = new GroupPanel();
            m_ParametersTableLayout = new TableLayoutPanel();
            m_SnapAxisTableLayout = new TableLayoutPanel();
            m_ShowPlaneButton = new SwitchButton();
            m_SnapAxisLabel = new LabelX();
            m_OrientationTableLayout = new TableLayoutPanel();
            m_ShowAxisLabel = new LabelX();
            cmb_OrientationType = new ComboBox();
            m_AllAxisComboItem = new ComboItem();
            m_XAxisComboItem = new ComboItem();
            m_YAxisComboItem = new ComboItem();
            m_ZAxisComboItem = new ComboItem();
            m_FlipSectionButton = new ButtonX();
            m_AddSectionObject = new ButtonX();
            m_BrepSelect = new SelectGeometry();
            m_HelpButton = new ButtonX();
            m_CancelButton = new ButtonX();
            m_OkButton = new ButtonX();
            m_MainTableLayout = new TableLayoutPanel();
            m_ButtonsPanel = new Panel();
            m_groupPanel4.SuspendLayout();
            m_ParametersTableLayout.SuspendLayout();
            m_SnapAxisTableLayout.SuspendLayout();
            m_OrientationTableLayout.SuspendLayout();
            m_MainTableLayout.SuspendLayout();
            m_ButtonsPanel.SuspendLayout();
            SuspendLayout();

            // m_groupPanel4
            m_groupPanel4.CanvasColor = SystemColors.Control;
            m_groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            m_groupPanel4.Controls.Add(m_ParametersTableLayout);
            m_groupPanel4.DisabledBackColor = Color.Empty;
            m_groupPanel4.Dock = DockStyle.Fill;
            m_groupPanel4.Location = new System.Drawing.Point(3, 87);
            m_groupPanel4.Name = StringTable2.ReadString(105134);
            m_groupPanel4.Size = new System.Drawing.Size(1119, 149);
            m_groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            m_groupPanel4.Style.BackColorGradientAngle = 90;
            m_groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            m_groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            m_groupPanel4.Style.BorderBottomWidth = 1;
            m_groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            m_groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            m_groupPanel4.Style.BorderLeftWidth = 1;
            m_groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            m_groupPanel4.Style.BorderRightWidth = 1;
            m_groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            m_groupPanel4.Style.BorderTopWidth = 1;
            m_groupPanel4.Style.CornerDiameter = 4;
            m_groupPanel4.Style.CornerType = eCornerType.Rounded;
            m_groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            m_groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            m_groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
            m_groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
            m_groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
            m_groupPanel4.TabIndex = 120;
            m_groupPanel4.Text = StringTable2.ReadString(105175);

            // m_ParametersTableLayout
            m_ParametersTableLayout.BackColor = Color.Transparent;
            m_ParametersTableLayout.ColumnCount = 1;
            m_ParametersTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            m_ParametersTableLayout.Controls.Add(m_SnapAxisTableLayout, 0, 1);
            m_ParametersTableLayout.Controls.Add(m_OrientationTableLayout, 0, 0);
            m_ParametersTableLayout.Controls.Add(m_FlipSectionButton, 0, 3);
            m_ParametersTableLayout.Controls.Add(m_AddSectionObject, 0, 2);
            m_ParametersTableLayout.Dock = DockStyle.Fill;
            m_ParametersTableLayout.Location = new System.Drawing.Point(0, 0);
            m_ParametersTableLayout.Name = StringTable2.ReadString(45711);
            m_ParametersTableLayout.RowCount = 4;
            m_ParametersTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            m_ParametersTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 33f));
            m_ParametersTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            m_ParametersTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            m_ParametersTableLayout.Size = new System.Drawing.Size(1113, 128);
            m_ParametersTableLayout.TabIndex = 128;

            // m_SnapAxisTableLayout
            m_SnapAxisTableLayout.ColumnCount = 2;
            m_SnapAxisTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            m_SnapAxisTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            m_SnapAxisTableLayout.Controls.Add(m_ShowPlaneButton, 1, 0);
            m_SnapAxisTableLayout.Controls.Add(m_SnapAxisLabel, 0, 0);
            m_SnapAxisTableLayout.Dock = DockStyle.Fill;
            m_SnapAxisTableLayout.Location = new System.Drawing.Point(3, 35);
            m_SnapAxisTableLayout.Name = StringTable2.ReadString(45746);
            m_SnapAxisTableLayout.RowCount = 1;
            m_SnapAxisTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            m_SnapAxisTableLayout.Size = new System.Drawing.Size(1107, 27);
            m_SnapAxisTableLayout.TabIndex = 129;

            // m_ShowPlaneButton
            m_ShowPlaneButton.BackgroundStyle.CornerType = eCornerType.Square;
            m_ShowPlaneButton.Location = new System.Drawing.Point(103, 3);
            m_ShowPlaneButton.Name = StringTable2.ReadString(110785);
            m_ShowPlaneButton.Size = new System.Drawing.Size(66, 21);
            m_ShowPlaneButton.Style = eDotNetBarStyle.StyleManagerControlled;
            m_ShowPlaneButton.TabIndex = 128;
            m_ShowPlaneButton.ValueChanged += de_ShowPlane_ValueChanged;

            // m_SnapAxisLabel
            m_SnapAxisLabel.BackColor = Color.Transparent;
            m_SnapAxisLabel.BackgroundStyle.CornerType = eCornerType.Square;
            m_SnapAxisLabel.Dock = DockStyle.Fill;
            m_SnapAxisLabel.Location = new System.Drawing.Point(3, 3);
            m_SnapAxisLabel.Name = StringTable2.ReadString(110822);
            m_SnapAxisLabel.Size = new System.Drawing.Size(94, 21);
            m_SnapAxisLabel.TabIndex = 125;
            m_SnapAxisLabel.Text = StringTable2.ReadString(110849);

            // m_OrientationTableLayout
            m_OrientationTableLayout.BackColor = Color.Transparent;
            m_OrientationTableLayout.ColumnCount = 2;
            m_OrientationTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            m_OrientationTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            m_OrientationTableLayout.Controls.Add(m_ShowAxisLabel, 0, 0);
            m_OrientationTableLayout.Controls.Add(cmb_OrientationType, 1, 0);
            m_OrientationTableLayout.Dock = DockStyle.Fill;
            m_OrientationTableLayout.Location = new System.Drawing.Point(3, 3);
            m_OrientationTableLayout.Name = StringTable2.ReadString(47065);
            m_OrientationTableLayout.RowCount = 1;
            m_OrientationTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            m_OrientationTableLayout.Size = new System.Drawing.Size(1107, 26);
            m_OrientationTableLayout.TabIndex = 130;

            // m_ShowAxisLabel
            m_ShowAxisLabel.BackColor = Color.Transparent;
            m_ShowAxisLabel.BackgroundStyle.CornerType = eCornerType.Square;
            m_ShowAxisLabel.Dock = DockStyle.Fill;
            m_ShowAxisLabel.Location = new System.Drawing.Point(3, 3);
            m_ShowAxisLabel.Name = StringTable2.ReadString(110868);
            m_ShowAxisLabel.Size = new System.Drawing.Size(94, 20);
            m_ShowAxisLabel.TabIndex = 123;
            m_ShowAxisLabel.Text = StringTable2.ReadString(110895);

            // cmb_OrientationType
            cmb_OrientationType.Dock = DockStyle.Fill;
            cmb_OrientationType.DrawMode = DrawMode.OwnerDrawFixed;
            cmb_OrientationType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_OrientationType.FormattingEnabled = true;
            cmb_OrientationType.ItemHeight = 14;
            cmb_OrientationType.Items.AddRange(new object[] { m_AllAxisComboItem, m_XAxisComboItem, m_YAxisComboItem, m_ZAxisComboItem });
            cmb_OrientationType.Location = new System.Drawing.Point(103, 3);
            cmb_OrientationType.Name = StringTable2.ReadString(110914);
            cmb_OrientationType.Size = new System.Drawing.Size(1001, 20);
            cmb_OrientationType.TabIndex = 122;
            cmb_OrientationType.DrawItem += CheckBox_DrawItem;
            cmb_OrientationType.SelectedIndexChanged += cmb_OrientationType_SelectedIndexChanged;

            // combo items
            m_AllAxisComboItem.Text = StringTable2.ReadString(110951);
            m_XAxisComboItem.Text = StringTable2.ReadString(110968);
            m_YAxisComboItem.Text = StringTable2.ReadString(110981);
            m_ZAxisComboItem.Text = StringTable2.ReadString(110994);

            // m_FlipSectionButton
            m_FlipSectionButton.AccessibleRole = AccessibleRole.PushButton;
            m_FlipSectionButton.ColorTable = eButtonColor.MagentaWithBackground;
            m_FlipSectionButton.Dock = DockStyle.Fill;
            m_FlipSectionButton.Location = new System.Drawing.Point(3, 103);
            m_FlipSectionButton.Name = StringTable2.ReadString(111007);
            m_FlipSectionButton.Size = new System.Drawing.Size(1107, 22);
            m_FlipSectionButton.Style = eDotNetBarStyle.StyleManagerControlled;
            m_FlipSectionButton.TabIndex = 120;
            m_FlipSectionButton.Text = StringTable2.ReadString(111030);
            m_FlipSectionButton.Click += m_FlipSectionToolStripButton_Click;

            // m_AddSectionObject
            m_AddSectionObject.AccessibleRole = AccessibleRole.PushButton;
            m_AddSectionObject.ColorTable = eButtonColor.MagentaWithBackground;
            m_AddSectionObject.Dock = DockStyle.Fill;
            m_AddSectionObject.Location = new System.Drawing.Point(3, 68);
            m_AddSectionObject.Name = StringTable2.ReadString(111055);
            m_AddSectionObject.Size = new System.Drawing.Size(1107, 29);
            m_AddSectionObject.Style = eDotNetBarStyle.StyleManagerControlled;
            m_AddSectionObject.TabIndex = 121;
            m_AddSectionObject.Text = StringTable2.ReadString(111090);
            m_AddSectionObject.Click += de_AddSectionObject_Click;

            // m_BrepSelect
            m_BrepSelect.BackColor = Color.Transparent;
            m_BrepSelect.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(107832));
            m_BrepSelect.BailCurve = null;
            m_BrepSelect.BaseCurve = null;
            m_BrepSelect.ChannelProfile = null;
            m_BrepSelect.CurveType = CurveType.Any;
            m_BrepSelect.CustomDisplayText = null;
            m_BrepSelect.CustomToolTipBottomLeftText = null;
            m_BrepSelect.CustomToolTipBottomRightText = null;
            m_BrepSelect.CustomToolTipMainText = null;
            m_BrepSelect.CustomToolTipTopLeftText = null;
            m_BrepSelect.CustomToolTipTopRightText = null;
            m_BrepSelect.Dock = DockStyle.Fill;
            m_BrepSelect.Flash = true;
            m_BrepSelect.Flip = false;
            m_BrepSelect.GemTemplate = null;
            m_BrepSelect.GeometryType = GeometryType.Any;
            m_BrepSelect.HideElements = false;
            m_BrepSelect.HideMainButton = false;
            m_BrepSelect.ImagePath = null;
            m_BrepSelect.IsSelecting = false;
            m_BrepSelect.LoadDefaultElement = true;
            m_BrepSelect.Location = new System.Drawing.Point(3, 3);
            m_BrepSelect.LockElements = true;
            m_BrepSelect.Material = null;
            m_BrepSelect.Name = StringTable2.ReadString(107899);
            m_BrepSelect.Profile = null;
            m_BrepSelect.QuantityInterval = false;
            m_BrepSelect.QuantityToSelect = 1u;
            m_BrepSelect.Required = true;
            m_BrepSelect.RhinoMold = false;
            m_BrepSelect.SecondRing = null;
            m_BrepSelect.ShankCurve = null;
            m_BrepSelect.ShowFlipButton = false;
            m_BrepSelect.ShowTextInViewport = true;
            m_BrepSelect.SideCurve = null;
            m_BrepSelect.SignetTopCurve = null;
            m_BrepSelect.Size = new System.Drawing.Size(1119, 78);
            m_BrepSelect.SubObjectSelection = false;
            m_BrepSelect.TabIndex = 121;
            m_BrepSelect.Texture = null;
            m_BrepSelect.WorkAsButton = false;
            m_BrepSelect.SelectedGeometry += m_BrepSelect_SelectedGeometry;

            // m_HelpButton
            m_HelpButton.AccessibleRole = AccessibleRole.PushButton;
            m_HelpButton.ColorTable = eButtonColor.Flat;
            m_HelpButton.Image = RhinoGold.Properties.Resources.help;
            m_HelpButton.Location = new System.Drawing.Point(63, 3);
            m_HelpButton.Name = StringTable2.ReadString(107934);
            m_HelpButton.Size = new System.Drawing.Size(25, 35);
            m_HelpButton.Style = eDotNetBarStyle.StyleManagerControlled;
            m_HelpButton.TabIndex = 127;
            m_HelpButton.Click += m_HelpButton_Click;

            // m_CancelButton
            m_CancelButton.AccessibleRole = AccessibleRole.PushButton;
            m_CancelButton.ColorTable = eButtonColor.Flat;
            m_CancelButton.Image = RhinoGold.Properties.Resources.delete;
            m_CancelButton.Location = new System.Drawing.Point(33, 3);
            m_CancelButton.Name = StringTable2.ReadString(23337);
            m_CancelButton.Size = new System.Drawing.Size(25, 35);
            m_CancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
            m_CancelButton.TabIndex = 126;
            m_CancelButton.Click += m_CancelToolStripButton_Click;

            // m_OkButton
            m_OkButton.AccessibleRole = AccessibleRole.PushButton;
            m_OkButton.ColorTable = eButtonColor.Flat;
            m_OkButton.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            m_OkButton.Location = new System.Drawing.Point(3, 3);
            m_OkButton.Name = StringTable2.ReadString(23391);
            m_OkButton.Size = new System.Drawing.Size(25, 35);
            m_OkButton.Style = eDotNetBarStyle.StyleManagerControlled;
            m_OkButton.TabIndex = 125;
            m_OkButton.Click += m_OkToolStripButton_Click;

            // m_MainTableLayout
            m_MainTableLayout.ColumnCount = 1;
            m_MainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            m_MainTableLayout.Controls.Add(m_ButtonsPanel, 0, 2);
            m_MainTableLayout.Controls.Add(m_BrepSelect, 0, 0);
            m_MainTableLayout.Controls.Add(m_groupPanel4, 0, 1);
            m_MainTableLayout.Dock = DockStyle.Fill;
            m_MainTableLayout.Location = new System.Drawing.Point(0, 19);
            m_MainTableLayout.Name = StringTable2.ReadString(35717);
            m_MainTableLayout.RowCount = 3;
            m_MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 84f));
            m_MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 155f));
            m_MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 198f));
            m_MainTableLayout.Size = new System.Drawing.Size(1125, 802);
            m_MainTableLayout.TabIndex = 128;

            // m_ButtonsPanel
            m_ButtonsPanel.Controls.Add(m_OkButton);
            m_ButtonsPanel.Controls.Add(m_HelpButton);
            m_ButtonsPanel.Controls.Add(m_CancelButton);
            m_ButtonsPanel.Dock = DockStyle.Fill;
            m_ButtonsPanel.Location = new System.Drawing.Point(3, 242);
            m_ButtonsPanel.Name = StringTable2.ReadString(7420);
            m_ButtonsPanel.Size = new System.Drawing.Size(1119, 557);
            m_ButtonsPanel.TabIndex = 129;

            // MoldSectionUserControl
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(m_MainTableLayout);
            Name = StringTable2.ReadString(111129);
            Size = new System.Drawing.Size(1125, 821);
            Load += MoldSectionUserControl_Load;
            Controls.SetChildIndex(m_MainTableLayout, 0);
            m_groupPanel4.ResumeLayout(false);
            m_ParametersTableLayout.ResumeLayout(false);
            m_SnapAxisTableLayout.ResumeLayout(false);
            m_OrientationTableLayout.ResumeLayout(false);
            m_MainTableLayout.ResumeLayout(false);
            m_ButtonsPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
