/*
 * Hosts the Copy by Gems panel. One selector supplies an origin gem, a second supplies target gems
 * and a third supplies the objects to copy. Each selection feeds the gem planes and sizes into a
 * shared CopyByGems action, which computes one transform per target. While the panel is loaded,
 * the viewport previews every object under every transform. KillControl either commits the copies
 * to the document as one undo step or discards them, and in both cases detaches the display and
 * document handlers attached in Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.UI;
using Rhino.Geometry;
using RhinoGold.IXVANOR;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra;
using EvroTra.Tools;
using EvroTra.Objects;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino.Geometry.Collections;
using RGLocalization;

namespace RhinoGold.Comandos.Transform.CopyByGems
{
    public class UserControlCopyByGems : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Shared calculator: the selection handlers and the scale switch set its inputs and call
        /// Compute, and the preview and commit read its Transforms.
        /// </summary>
        private readonly EvroTra.Geometry.CopyByGems _action;
        /// <summary>
        /// Ids of the objects to copy, filled from selectTargets by selectObject_SelectedGeometry;
        /// every id is copied once per transform.
        /// </summary>
        private readonly List<Guid> _gemsObjsGuids;
        /// <summary>
        /// Ids of the target gems, kept in the same order as the planes passed to TargetGems, so
        /// KillControl can pair index i with the i-th transform.
        /// </summary>
        private readonly List<Guid> _targetObjsGuids;

        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectObject;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGems;
        private DevComponents.DotNetBar.ButtonX buttonXHelp;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelObjects;
        private DevComponents.DotNetBar.LabelX labelXScaleDescription;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonScale3D;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectTargets;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelGems;
        private DevComponents.DotNetBar.LabelX labelXTargetDescription;
        private DevComponents.DotNetBar.LabelX labelXOriginDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelObjects;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScale;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGems;

        public UserControlCopyByGems()
        {
            InitializeComponent();
            InitializeAllControls();

            // The localized texts replace the fixed captions set in InitializeComponent, so this
            // must run after it.
            groupPanelGems.Text = Localize.sGems;
            groupPanelObjects.Text = Localize.sObjects_to_Copy;
            labelXOriginDescription.Text = Localize.sOrigin;
            labelXTargetDescription.Text = Localize.sTarget;
            labelXScaleDescription.Text = Localize.sScale;
            
            _action = new EvroTra.Geometry.CopyByGems();
            _gemsObjsGuids = new List<Guid>();
            _targetObjsGuids = new List<Guid>();

            SetTopic(Localize.sCopyByGems);

            System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tooltip.SetToolTip(this.btnOk, Localize.sOK);
            tooltip.SetToolTip(this.buttonXHelp, Localize.sHelp);
            tooltip.SetToolTip(this.btnClose, Localize.sCancel);
        }


        /// <summary>
        /// Handlers are detached first, so the objects TransformWithHistory adds below do not
        /// trigger RhinoDocOnAddRhinoObject and a recompute mid-commit. With addToDoc false,
        /// nothing is added and only the preview is removed.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
            RhinoDoc.AddRhinoObject -= RhinoDocOnAddRhinoObject;

            selectObject.UnlockObjects();
            selectGems.UnlockObjects();
            selectTargets.UnlockObjects();

            if (addToDoc)
            {
                // All copies share one undo record, so a single undo removes the whole batch.
                uint undoRecordSN = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCopyByGems);

                // Counts transforms so that each batch of copies can be linked to the matching
                // target gem id.
                int i = 0;
                foreach (Rhino.Geometry.Transform transform in _action.Transforms)
                {
                    foreach (Guid guid in _gemsObjsGuids)
                    {
                        // Objects deleted since they were selected are skipped rather than
                        // transformed. For example, two transforms and three live objects give six
                        // copies, and the three made with transform 0 get _targetObjsGuids[0].
                        if (RhinoDoc.ActiveDoc.Objects.Find(guid) != null)
                        {
                            Guid newObjectGuid = RhinoDoc.ActiveDoc.Objects.TransformWithHistory(guid, transform);
                            var newObject = RhinoDoc.ActiveDoc.Objects.Find(newObjectGuid);

                            // Only copies that implement IGetMother are linked to their target
                            // gem; other copies are left unlinked.
                            if (newObject is IGetMother)
                            {
                                (newObject as IGetMother).NewMother(_targetObjsGuids[i], true);
                            }
                        }
                    }
                    i++;
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSN);
            }
            
            // With PostDrawObjects detached, this redraw clears the preview, whether or not copies
            // were added.
            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        void InitializeAllControls()
        {
            ControlHelper.ApplyStyle(groupPanelGems);
            ControlHelper.ApplyStyle(groupPanelObjects);
            ControlHelper.ApplyStyle(labelXTargetDescription);
            ControlHelper.ApplyStyle(labelXOriginDescription);
            ControlHelper.ApplyStyle(labelXScaleDescription);
        }

        /// <summary>
        /// These subscriptions are paired with the removals at the start of KillControl.
        /// </summary>
        private void UserControlCopyByGems_Load(object sender, EventArgs e)
        {
           
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
            RhinoDoc.AddRhinoObject += RhinoDocOnAddRhinoObject;
        }

        /// <summary>
        /// Fires for any object added to the document, not only selected ones, and recomputes the
        /// transforms from the inputs already set.
        /// </summary>
        private void RhinoDocOnAddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            _action.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Preview only: each object to copy is drawn once per transform without being added to the
        /// document. Ids that no longer resolve are skipped.
        /// </summary>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            foreach (Rhino.Geometry.Transform transform in _action.Transforms)
            {
                foreach (Guid guid in _gemsObjsGuids)
                {
                    RhinoObject rObject = RhinoDoc.ActiveDoc.Objects.Find(guid);
                    if (rObject != null)
                    {
                        e.Display.DrawObject(rObject, transform);
                    }
                }
            }
        }

        private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            
        }

        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Passes the switch state to the action and recomputes, so the preview follows the toggle
        /// at once.
        /// </summary>
        private void switchButtonScale3D_ValueChanged(object sender, EventArgs e)
        {
            _action.Scale3D = switchButtonScale3D.Value;
            _action.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonXHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(307824);
        }

        /// <summary>
        /// Wired to selectObject, which selects one gem. Only the first selected object is read,
        /// and if it is not an IGem the previous origin stays in place.
        /// </summary>
        private void selectGems_SelectedGeometry(object sender, GeometryArgs geometryArgs)
        {
            if (selectObject.RhinoObjects != null)
            {
                if (selectObject.RhinoObjects.Count > 0)
                {
                    if (selectObject.RhinoObjects[0] is EvroTra.Objects.IGem)
                    {
                        EvroTra.Objects.IGem gem = selectObject.RhinoObjects[0] as EvroTra.Objects.IGem;
                        _action.OriginGem = gem.GetPlane();
                        _action.OriginSizes = new Sizes(gem.GetX(), gem.GetY(), gem.GetZ());
                        _action.Compute();
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }

                }
            }
        }

        /// <summary>
        /// Wired to selectGems. Non-gem objects are skipped, so the planes, sizes and ids lists
        /// stay the same length and order. If nothing is selected, the previous targets are kept.
        /// </summary>
        private void selectTargets_SelectedGeometry(object sender, GeometryArgs geometryArgs)
        {
            if (selectGems.RhinoObjects != null)
            {
                if (selectGems.RhinoObjects.Count > 0)
                {
                    List<Plane> planes = new List<Plane>();
                    List<Sizes> sizes = new List<Sizes>();

                    // Cleared only once a new selection exists, so the ids always match the planes
                    // last given to TargetGems.
                    _targetObjsGuids.Clear();

                    foreach (RhinoObject obj in selectGems.RhinoObjects)
                    {
                        if (obj is EvroTra.Objects.IGem)
                        {
                            EvroTra.Objects.IGem gem = obj as EvroTra.Objects.IGem;
                            Plane plane = gem.GetPlane();
                            Sizes size = new Sizes(gem.GetX(), gem.GetY(), gem.GetZ());

                            planes.Add(plane);
                            sizes.Add(size);
                            _targetObjsGuids.Add(obj.Id);
                        }
                    }
                    _action.TargetGems = planes;
                    _action.TargetSizes = sizes;
                    _action.Compute();
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        /// <summary>
        /// Wired to selectTargets. It replaces the ids of the objects to copy, and the redraw alone
        /// updates the preview, since the transforms do not depend on these objects.
        /// </summary>
        private void selectObject_SelectedGeometry(object sender, GeometryArgs geometryArgs)
        {
            _gemsObjsGuids.Clear();
            _gemsObjsGuids.AddRange(selectTargets.ObjectsID);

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
        /// Builds the layout and wires the selectors: selectObject raises
        /// selectGems_SelectedGeometry, selectGems raises selectTargets_SelectedGeometry, and
        /// selectTargets raises selectObject_SelectedGeometry. selectObject is limited to one gem
        /// or cabochon, and the other two take any count.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCopyByGems));
            this.selectObject = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGems = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelObjects = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelObjects = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelScale = new System.Windows.Forms.TableLayoutPanel();
            this.labelXScaleDescription = new DevComponents.DotNetBar.LabelX();
            this.switchButtonScale3D = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.selectTargets = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelGems = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelGems = new System.Windows.Forms.TableLayoutPanel();
            this.labelXOriginDescription = new DevComponents.DotNetBar.LabelX();
            this.labelXTargetDescription = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.groupPanelObjects.SuspendLayout();
            this.tableLayoutPanelObjects.SuspendLayout();
            this.tableLayoutPanelScale.SuspendLayout();
            this.groupPanelGems.SuspendLayout();
            this.tableLayoutPanelGems.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectObject
            // 
            this.selectObject.BackColor = System.Drawing.Color.Transparent;
            this.selectObject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectObject.BackgroundImage")));
            this.selectObject.BailCurve = null;
            this.selectObject.BaseCurve = null;
            this.selectObject.ChannelProfile = null;
            this.selectObject.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectObject.CustomDisplayText = null;
            this.selectObject.CustomToolTipBottomLeftText = null;
            this.selectObject.CustomToolTipBottomRightText = null;
            this.selectObject.CustomToolTipMainText = null;
            this.selectObject.CustomToolTipTopLeftText = null;
            this.selectObject.CustomToolTipTopRightText = null;
            this.selectObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectObject.Flash = true;
            this.selectObject.Flip = false;
            this.selectObject.GemTemplate = null;
            this.selectObject.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectObject.HideElements = false;
            this.selectObject.HideMainButton = false;
            this.selectObject.ImagePath = null;
            this.selectObject.IsSelecting = false;
            this.selectObject.LoadDefaultElement = true;
            this.selectObject.Location = new System.Drawing.Point(3, 23);
            this.selectObject.LockElements = false;
            this.selectObject.Material = null;
            this.selectObject.Name = "selectObject";
            this.selectObject.Profile = null;
            this.selectObject.QuantityInterval = false;
            this.selectObject.QuantityToSelect = ((uint)(1u));
            this.selectObject.Required = true;
            this.selectObject.RhinoMold = false;
            this.selectObject.SecondRing = null;
            this.selectObject.ShankCurve = null;
            this.selectObject.ShowFlipButton = false;
            this.selectObject.ShowTextInViewport = true;
            this.selectObject.SideCurve = null;
            this.selectObject.SignetTopCurve = null;
            this.selectObject.Size = new System.Drawing.Size(550, 82);
            this.selectObject.SubObjectSelection = false;
            this.selectObject.TabIndex = 0;
            this.selectObject.Texture = null;
            this.selectObject.WorkAsButton = false;
            this.selectObject.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGems_SelectedGeometry);
            // 
            // selectGems
            // 
            this.selectGems.BackColor = System.Drawing.Color.Transparent;
            this.selectGems.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGems.BackgroundImage")));
            this.selectGems.BailCurve = null;
            this.selectGems.BaseCurve = null;
            this.selectGems.ChannelProfile = null;
            this.selectGems.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGems.CustomDisplayText = null;
            this.selectGems.CustomToolTipBottomLeftText = null;
            this.selectGems.CustomToolTipBottomRightText = null;
            this.selectGems.CustomToolTipMainText = null;
            this.selectGems.CustomToolTipTopLeftText = null;
            this.selectGems.CustomToolTipTopRightText = null;
            this.selectGems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGems.Flash = true;
            this.selectGems.Flip = false;
            this.selectGems.GemTemplate = null;
            this.selectGems.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectGems.HideElements = false;
            this.selectGems.HideMainButton = false;
            this.selectGems.ImagePath = null;
            this.selectGems.IsSelecting = false;
            this.selectGems.LoadDefaultElement = true;
            this.selectGems.Location = new System.Drawing.Point(559, 23);
            this.selectGems.LockElements = false;
            this.selectGems.Material = null;
            this.selectGems.Name = "selectGems";
            this.selectGems.Profile = null;
            this.selectGems.QuantityInterval = false;
            this.selectGems.QuantityToSelect = ((uint)(0u));
            this.selectGems.Required = true;
            this.selectGems.RhinoMold = false;
            this.selectGems.SecondRing = null;
            this.selectGems.ShankCurve = null;
            this.selectGems.ShowFlipButton = false;
            this.selectGems.ShowTextInViewport = true;
            this.selectGems.SideCurve = null;
            this.selectGems.SignetTopCurve = null;
            this.selectGems.Size = new System.Drawing.Size(551, 82);
            this.selectGems.SubObjectSelection = false;
            this.selectGems.TabIndex = 1;
            this.selectGems.Texture = null;
            this.selectGems.WorkAsButton = false;
            this.selectGems.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectTargets_SelectedGeometry);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonXHelp.Location = new System.Drawing.Point(83, 4);
            this.buttonXHelp.Name = "buttonXHelp";
            this.buttonXHelp.Size = new System.Drawing.Size(25, 35);
            this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHelp.TabIndex = 82;
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClose.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnClose.Location = new System.Drawing.Point(46, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 81;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnOk.Location = new System.Drawing.Point(9, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(25, 35);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 80;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupPanelObjects
            // 
            this.groupPanelObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelObjects.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelObjects.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelObjects.Controls.Add(this.tableLayoutPanelObjects);
            this.groupPanelObjects.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelObjects.Location = new System.Drawing.Point(3, 143);
            this.groupPanelObjects.Name = "groupPanelObjects";
            this.groupPanelObjects.Size = new System.Drawing.Size(1119, 105);
            this.groupPanelObjects.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelObjects.Style.BackColorGradientAngle = 90;
            this.groupPanelObjects.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelObjects.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelObjects.Style.BorderBottomWidth = 1;
            this.groupPanelObjects.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelObjects.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelObjects.Style.BorderLeftWidth = 1;
            this.groupPanelObjects.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelObjects.Style.BorderRightWidth = 1;
            this.groupPanelObjects.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelObjects.Style.BorderTopWidth = 1;
            this.groupPanelObjects.Style.CornerDiameter = 4;
            this.groupPanelObjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelObjects.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelObjects.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelObjects.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelObjects.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelObjects.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelObjects.TabIndex = 83;
            this.groupPanelObjects.Text = "Objects to Copy";
            // 
            // tableLayoutPanelObjects
            // 
            this.tableLayoutPanelObjects.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelObjects.ColumnCount = 2;
            this.tableLayoutPanelObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelObjects.Controls.Add(this.tableLayoutPanelScale, 1, 0);
            this.tableLayoutPanelObjects.Controls.Add(this.selectTargets, 0, 0);
            this.tableLayoutPanelObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelObjects.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelObjects.Name = "tableLayoutPanelObjects";
            this.tableLayoutPanelObjects.RowCount = 1;
            this.tableLayoutPanelObjects.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelObjects.Size = new System.Drawing.Size(1113, 84);
            this.tableLayoutPanelObjects.TabIndex = 6;
            // 
            // tableLayoutPanelScale
            // 
            this.tableLayoutPanelScale.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelScale.ColumnCount = 1;
            this.tableLayoutPanelScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelScale.Controls.Add(this.labelXScaleDescription, 0, 0);
            this.tableLayoutPanelScale.Controls.Add(this.switchButtonScale3D, 0, 1);
            this.tableLayoutPanelScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelScale.Location = new System.Drawing.Point(559, 3);
            this.tableLayoutPanelScale.Name = "tableLayoutPanelScale";
            this.tableLayoutPanelScale.RowCount = 2;
            this.tableLayoutPanelScale.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelScale.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelScale.Size = new System.Drawing.Size(551, 78);
            this.tableLayoutPanelScale.TabIndex = 7;
            // 
            // labelXScaleDescription
            // 
            this.labelXScaleDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelXScaleDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXScaleDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXScaleDescription.Location = new System.Drawing.Point(3, 3);
            this.labelXScaleDescription.Name = "labelXScaleDescription";
            this.labelXScaleDescription.Size = new System.Drawing.Size(545, 33);
            this.labelXScaleDescription.TabIndex = 5;
            this.labelXScaleDescription.Text = "Scale";
            // 
            // switchButtonScale3D
            // 
            this.switchButtonScale3D.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonScale3D.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonScale3D.Location = new System.Drawing.Point(3, 48);
            this.switchButtonScale3D.Name = "switchButtonScale3D";
            this.switchButtonScale3D.Size = new System.Drawing.Size(65, 20);
            this.switchButtonScale3D.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonScale3D.TabIndex = 2;
            this.switchButtonScale3D.ValueChanged += new System.EventHandler(this.switchButtonScale3D_ValueChanged);
            // 
            // selectTargets
            // 
            this.selectTargets.BackColor = System.Drawing.Color.Transparent;
            this.selectTargets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectTargets.BackgroundImage")));
            this.selectTargets.BailCurve = null;
            this.selectTargets.BaseCurve = null;
            this.selectTargets.ChannelProfile = null;
            this.selectTargets.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectTargets.CustomDisplayText = null;
            this.selectTargets.CustomToolTipBottomLeftText = null;
            this.selectTargets.CustomToolTipBottomRightText = null;
            this.selectTargets.CustomToolTipMainText = null;
            this.selectTargets.CustomToolTipTopLeftText = null;
            this.selectTargets.CustomToolTipTopRightText = null;
            this.selectTargets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectTargets.Flash = true;
            this.selectTargets.Flip = false;
            this.selectTargets.GemTemplate = null;
            this.selectTargets.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectTargets.HideElements = false;
            this.selectTargets.HideMainButton = false;
            this.selectTargets.ImagePath = null;
            this.selectTargets.IsSelecting = false;
            this.selectTargets.LoadDefaultElement = true;
            this.selectTargets.Location = new System.Drawing.Point(3, 3);
            this.selectTargets.LockElements = false;
            this.selectTargets.Material = null;
            this.selectTargets.Name = "selectTargets";
            this.selectTargets.Profile = null;
            this.selectTargets.QuantityInterval = false;
            this.selectTargets.QuantityToSelect = ((uint)(0u));
            this.selectTargets.Required = true;
            this.selectTargets.RhinoMold = false;
            this.selectTargets.SecondRing = null;
            this.selectTargets.ShankCurve = null;
            this.selectTargets.ShowFlipButton = false;
            this.selectTargets.ShowTextInViewport = true;
            this.selectTargets.SideCurve = null;
            this.selectTargets.SignetTopCurve = null;
            this.selectTargets.Size = new System.Drawing.Size(550, 78);
            this.selectTargets.SubObjectSelection = false;
            this.selectTargets.TabIndex = 1;
            this.selectTargets.Texture = null;
            this.selectTargets.WorkAsButton = false;
            this.selectTargets.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectObject_SelectedGeometry);
            // 
            // groupPanelGems
            // 
            this.groupPanelGems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelGems.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelGems.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelGems.Controls.Add(this.tableLayoutPanelGems);
            this.groupPanelGems.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelGems.Location = new System.Drawing.Point(3, 3);
            this.groupPanelGems.Name = "groupPanelGems";
            this.groupPanelGems.Size = new System.Drawing.Size(1119, 129);
            this.groupPanelGems.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelGems.Style.BackColorGradientAngle = 90;
            this.groupPanelGems.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelGems.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGems.Style.BorderBottomWidth = 1;
            this.groupPanelGems.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelGems.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGems.Style.BorderLeftWidth = 1;
            this.groupPanelGems.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGems.Style.BorderRightWidth = 1;
            this.groupPanelGems.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGems.Style.BorderTopWidth = 1;
            this.groupPanelGems.Style.CornerDiameter = 4;
            this.groupPanelGems.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelGems.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelGems.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelGems.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelGems.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGems.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGems.TabIndex = 84;
            this.groupPanelGems.Text = "Gems";
            // 
            // tableLayoutPanelGems
            // 
            this.tableLayoutPanelGems.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelGems.ColumnCount = 2;
            this.tableLayoutPanelGems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGems.Controls.Add(this.labelXOriginDescription, 0, 0);
            this.tableLayoutPanelGems.Controls.Add(this.selectObject, 0, 1);
            this.tableLayoutPanelGems.Controls.Add(this.selectGems, 1, 1);
            this.tableLayoutPanelGems.Controls.Add(this.labelXTargetDescription, 1, 0);
            this.tableLayoutPanelGems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGems.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGems.Name = "tableLayoutPanelGems";
            this.tableLayoutPanelGems.RowCount = 2;
            this.tableLayoutPanelGems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelGems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGems.Size = new System.Drawing.Size(1113, 108);
            this.tableLayoutPanelGems.TabIndex = 8;
            // 
            // labelXOriginDescription
            // 
            this.labelXOriginDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelXOriginDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXOriginDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXOriginDescription.Location = new System.Drawing.Point(3, 3);
            this.labelXOriginDescription.Name = "labelXOriginDescription";
            this.labelXOriginDescription.Size = new System.Drawing.Size(550, 14);
            this.labelXOriginDescription.TabIndex = 6;
            this.labelXOriginDescription.Text = "Origin";
            // 
            // labelXTargetDescription
            // 
            this.labelXTargetDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelXTargetDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTargetDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXTargetDescription.Location = new System.Drawing.Point(559, 3);
            this.labelXTargetDescription.Name = "labelXTargetDescription";
            this.labelXTargetDescription.Size = new System.Drawing.Size(551, 14);
            this.labelXTargetDescription.TabIndex = 7;
            this.labelXTargetDescription.Text = "Target";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelGems, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelObjects, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanelMain.TabIndex = 85;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Controls.Add(this.buttonXHelp);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Location = new System.Drawing.Point(3, 263);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(200, 100);
            this.panelButtons.TabIndex = 85;
            // 
            // UserControlCopyByGems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlCopyByGems";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.UserControlCopyByGems_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.groupPanelObjects.ResumeLayout(false);
            this.tableLayoutPanelObjects.ResumeLayout(false);
            this.tableLayoutPanelScale.ResumeLayout(false);
            this.groupPanelGems.ResumeLayout(false);
            this.tableLayoutPanelGems.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
