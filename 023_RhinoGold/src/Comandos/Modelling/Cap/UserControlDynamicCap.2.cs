/*
 * Previews and creates cap solids on closed planar curves, or edits cap objects passed to the
 * constructor, inside a Rhino panel. On load it hooks the viewport drawing and bounding-box events
 * and the static HeightModified event. Then it either loads preselected curves at a default height
 * or builds one DynamicCapUiManager per existing cap and hides that cap. Height, flip, sharp and
 * rebuild inputs are passed to the managers, and their CapGeometry is drawn as a preview.
 * KillControl shows hidden caps again, optionally commits inside one undo record, disposes the
 * managers and removes every handler that Load added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Enums;
using EvroTra.Messages;
using EvroTra.Objects;
using EvroTra.Tools;
using Control = System.Windows.Forms.Control;
using DialogResult = System.Windows.Forms.DialogResult;
using Help = EvroTra.Tools.Help;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RhinoGold.Comandos.Modelling.Cap
{
    public class UserControlDynamicCap : MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// True only for a non-empty constructor list; selects edit mode (LookForExistingCaps,
        /// ReplaceExistingCaps) over create mode (SetDefaultValues, AddCapsToScene).
        /// </summary>
        private readonly bool _lookForExisting;
        /// <summary>
        /// Caps being edited; LookForExistingCaps builds managers in this list's order, so
        /// ReplaceExistingCaps pairs manager i with cap i.
        /// </summary>
        private readonly List<DynamicCapObject> _existingCapObject;

        /// <summary>
        /// Raised while a manager's height is copied into heightNud, so HeightNud_ValueChanged does
        /// not push that value back onto every manager.
        /// </summary>
        private bool _doNotTriggerForNumericUpDown;
        /// <summary>
        /// One manager per selected curve or existing cap; null until Load runs and replaced
        /// wholesale on each new selection.
        /// </summary>
        private List<DynamicCapUiManager> _dynamicCapUiManager;

        /// <summary>
        /// Height given to newly built managers; kept in step with heightNud.
        /// </summary>
        private double _heightValue;

        /// <summary>
        /// Built lazily on the first draw and never refreshed, so later layer colour changes do not
        /// alter the preview.
        /// </summary>
        private DisplayMaterial _myMaterial;
        /// <summary>
        /// Mirrors replaceOriginalCrv; when true, committed caps store Guid.Empty instead of the
        /// curve id and the source curves are deleted.
        /// </summary>
        private bool _replaceMode;

        #endregion

        public UserControlDynamicCap() : this(null)
        {
        }

        public UserControlDynamicCap(List<DynamicCapObject> objs)
        {
            InitializeComponent();
            // An empty list behaves like null, giving create mode.
            _lookForExisting = objs != null && objs.Any();
            _existingCapObject = objs;

            SetTopic(Localize.sDynamic_Cap);
            label_Height.Text = Localize.sHeight;
            label_DeleteOriginal.Text = Localize.sDelete_Original;

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(okButton, Localize.sOK);
            toolTip.SetToolTip(helpButton, Localize.sHelp);
            toolTip.SetToolTip(cancelButton, Localize.sCancel);
            panelParametres.Text = Localize.sParameters;

            SetLabelTexts();
        }

        #region Control Methods

        /// <summary>
        /// Hidden caps are shown before anything else, so a cancel (addToDoc false) restores them
        /// untouched. Managers are disposed only after the commit because the commit reads their
        /// CapGeometry. HeightModified is static, so leaving it subscribed would keep this control
        /// receiving height changes after it closes.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            selectedCrv.UnlockObjects();
            if (_lookForExisting)
                foreach (var obj in _existingCapObject)
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(obj.Id, true);


            if (addToDoc)
            {
                if (_lookForExisting)
                    ReplaceExistingCaps();
                else
                    AddCapsToScene();
            }

            // Null when the control is killed before Load ran.
            if (_dynamicCapUiManager != null)
                foreach (var manager in _dynamicCapUiManager)
                    manager.Dispose();

            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_BoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_BoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DynamicCapUiManager.HeightModified -= DynamicCapUiManager_HeightModified;
            base.KillControl(addToDoc);
        }

        private void SetLabelTexts()
        {
            panelParametres.SetMinimumLabelWidthFor();
            label_Height.SetMinimumLabelWidthFor();
            label_DeleteOriginal.SetMinimumLabelWidthFor();
            label_ManualApplication.SetMinimumLabelWidthFor();
        }

        /// <summary>
        /// Wired to the cancel button: closes without adding anything to the document.
        /// </summary>
        private void UserControlDynamicCap_ControlClosed(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void UserControlDynamicCap_Load(object sender, EventArgs e)
        {
            // The list exists before the draw handlers are attached, so they never iterate null.
            _dynamicCapUiManager = new List<DynamicCapUiManager>();
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_BoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_BoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DynamicCapUiManager.HeightModified += DynamicCapUiManager_HeightModified;
            if (_lookForExisting == false)
                SetDefaultValues();
            else
                LookForExistingCaps();
        }

        /// <summary>
        /// Raised by a manager whose height changed elsewhere; heightNud accepts 0 to 500 with two
        /// decimals, so this only mirrors the value into the box.
        /// </summary>
        private void DynamicCapUiManager_HeightModified(object sender, EventArgs e)
        {
            var dyUiManager = sender as DynamicCapUiManager;
            if (dyUiManager == null)
                return;

            _doNotTriggerForNumericUpDown = true;
            heightNud.Value = Convert.ToDecimal(dyUiManager.Height);
            _doNotTriggerForNumericUpDown = false;
        }

        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_myMaterial == null)
                SetMyDisplayMaterial();

            // Wireframe gets wires only in the current layer colour, Shaded gets shaded faces
            // only, and any other mode (for example Rendered) gets both.
            switch (e.Viewport.DisplayMode.EnglishName)
            {
                //Wireframe
                case "Wireframe":
                    foreach (var manager in _dynamicCapUiManager)
                        if (manager.CapGeometry != null)
                            e.Display.DrawBrepWires(manager.CapGeometry, e.RhinoDoc.Layers.CurrentLayer.Color);

                    break;
                //Shaded
                case "Shaded":
                    foreach (var manager in _dynamicCapUiManager)
                        if (manager.CapGeometry != null)
                            e.Display.DrawBrepShaded(manager.CapGeometry, _myMaterial);

                    break;
                //Anything else 
                default:
                    foreach (var manager in _dynamicCapUiManager)
                        if (manager.CapGeometry != null)
                        {
                            e.Display.DrawBrepWires(manager.CapGeometry, e.RhinoDoc.Layers.CurrentLayer.Color);
                            e.Display.DrawBrepShaded(manager.CapGeometry, _myMaterial);
                        }

                    break;
            }
        }

        private void SetMyDisplayMaterial()
        {
            // A black current layer is swapped for dark gray; any other colour is used as it is.
            var color = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == System.Drawing.Color.Black.ToArgb() ? System.Drawing.Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            _myMaterial = new DisplayMaterial(color);
        }

        /// <summary>
        /// Adds each preview's box so zoom extents and clipping include caps that are not yet in
        /// the document.
        /// </summary>
        private void DisplayPipeline_BoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (var manager in _dynamicCapUiManager)
                if (manager.CapGeometry != null)
                    e.IncludeBoundingBox(manager.CapGeometry.GetBoundingBox(false));
        }

        /// <summary>
        /// Each existing cap is rebuilt as a manager from its curve, mother id, height and centre,
        /// then hidden so only the live preview is seen; KillControl shows it again.
        /// </summary>
        private void LookForExistingCaps()
        {
            foreach (var manager in _dynamicCapUiManager)
                manager.Dispose();

            _dynamicCapUiManager = new List<DynamicCapUiManager>();
            foreach (var obj in _existingCapObject)
            {
                _dynamicCapUiManager.Add(new DynamicCapUiManager(obj.Curve,
                    obj.GetMotherID(),
                    obj.Height,
                    obj.Center));

                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(obj.Id, true);
            }
        }

        /// <summary>
        /// Setting heightNud fires HeightNud_ValueChanged, which also sets _heightValue before any
        /// curves are loaded.
        /// </summary>
        private void SetDefaultValues()
        {
            heightNud.Value = 3;
            _heightValue = 3;
            selectedCrv.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Additions and deletions share one undo record. A manager is skipped when its height is
        /// zero (within double.Epsilon), its midpoint is invalid or it has no geometry; with
        /// heights 3 and 0, only the first yields a cap. Curves are deleted after all caps are
        /// added, and are deleted even for skipped managers.
        /// </summary>
        private void AddCapsToScene()
        {
            var recordId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamic_Cap);
            if (_dynamicCapUiManager != null && _dynamicCapUiManager.Any())
            {
                foreach (var manager in _dynamicCapUiManager)
                    if (manager != null)
                        if (Math.Abs(manager.Height - default(double)) > double.Epsilon &&
                            manager.Midpoint.IsValid && manager.CapGeometry != null)
                        {
                            var dynamicObj = new DynamicCapObject(manager.TheCurve,
                                _replaceMode ? Guid.Empty : manager.CurveID,
                                manager.Height,
                                manager.Midpoint,
                                manager.CapGeometry);

                            if (dynamicObj.BrepGeometry != null)
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(dynamicObj, dynamicObj.BrepGeometry);
                        }

                //If user decides to delete original curve -> iterate through the list and delete all objects
                if (_replaceMode)
                    foreach (var manager in _dynamicCapUiManager)
                        RhinoDoc.ActiveDoc.Objects.Delete(manager.CurveID, true);
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(recordId);
        }

        /// <summary>
        /// Manager i replaces existing cap i through an ObjRef; managers past the end of the
        /// existing list produce nothing. Curve deletion skips empty ids.
        /// </summary>
        private void ReplaceExistingCaps()
        {
            var recordId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamic_Cap);

            for (var i = 0; i < _dynamicCapUiManager.Count; i++)
            {
                var manager = _dynamicCapUiManager[i];
                if (manager != null)
                    if (Math.Abs(manager.Height - default(double)) > double.Epsilon &&
                        manager.Midpoint.IsValid && manager.CapGeometry != null)
                    {
                        var dynamicObj = new DynamicCapObject(manager.TheCurve,
                            _replaceMode ? Guid.Empty : manager.CurveID,
                            manager.Height,
                            manager.Midpoint,
                            manager.CapGeometry);

                        if (dynamicObj.BrepGeometry != null)
                            if (i < _existingCapObject.Count)
                            {
                                var currentObj = new ObjRef(_existingCapObject[i]);
                                RhinoDoc.ActiveDoc.Objects.Replace(currentObj, dynamicObj);
                            }
                    }
            }

            if (_replaceMode)
                foreach (var manager in _dynamicCapUiManager)
                    if (manager.CurveID != Guid.Empty)
                        RhinoDoc.ActiveDoc.Objects.Delete(manager.CurveID, true);

            RhinoDoc.ActiveDoc.EndUndoRecord(recordId);
        }

        #endregion

        #region Inputs Methods

        /// <summary>
        /// An empty selection returns early and keeps the current previews. Otherwise every manager
        /// is rebuilt at the current height, taking ids from CurvesID, which is indexed in step
        /// with Curves.
        /// </summary>
        private void SelectedCrv_SelectedGeometry(object sender, EventArgs e)
        {
            if (selectedCrv.Curves == null || selectedCrv.Curves.Count <= 0)
                return;

            foreach (var manager in _dynamicCapUiManager)
                manager.Dispose();

            _dynamicCapUiManager = new List<DynamicCapUiManager>();
            for (var i = 0; i < selectedCrv.Curves.Count; i++)
            {
                var curve = selectedCrv.Curves[i];
                _dynamicCapUiManager.Add(new DynamicCapUiManager(curve,
                    selectedCrv.CurvesID[i],
                    _heightValue));
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void ReplaceOriginalCrv_ValueChanged(object sender, EventArgs e)
        {
            _replaceMode = replaceOriginalCrv.Value;
        }

        /// <summary>
        /// Applies the typed height to every manager and redraws; ignored while the guard is set.
        /// </summary>
        private void HeightNud_ValueChanged(object sender, EventArgs e)
        {
            if (_doNotTriggerForNumericUpDown)
                return;

            _heightValue = (double) heightNud.Value;

            if (_dynamicCapUiManager != null)
            {
                foreach (var manager in _dynamicCapUiManager)
                    manager.NewHeight(_heightValue);

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void UserControlDynamicCap_HelpRequested(object sender, EventArgs eventArgs)
        {
            Help.RunHelp("Cap");
        }

        /// <summary>
        /// Rebuilds each curve to 200 control points at degree 3, keeping end tangents, then
        /// recomputes its cap. A failed rebuild (null) leaves that curve as it was; nothing is
        /// redrawn here.
        /// </summary>
        private void RebuildCurveButton_Click(object sender, EventArgs e)
        {
            if (_dynamicCapUiManager.Count == 0)
                return;

            foreach (var manager in _dynamicCapUiManager)
            {
                var reBuildCurve = manager.TheCurve.Rebuild(200, 3, true);
                if (reBuildCurve != null)
                {
                    manager.TheCurve = reBuildCurve;
                    manager.Compute();
                }
            }
        }

        /// <summary>
        /// Enter re-applies the height even when the value did not change; the null args are never
        /// read.
        /// </summary>
        private void HeightNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                HeightNud_ValueChanged(sender, null);
        }

        /// <summary>
        /// Each manager toggles its own flag instead of reading the selector. All are flipped
        /// before any recompute, and then the view is redrawn once.
        /// </summary>
        private void SelectedCrv_OnFlipChanged(object sender, GeometryArgs e)
        {
            if (_dynamicCapUiManager == null)
                return;
            foreach (var manager in _dynamicCapUiManager)
                if (manager != null)
                    manager.Flip = !manager.Flip;

            foreach (var manager in _dynamicCapUiManager)
                if (manager != null)
                    manager.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pushes the switch state to every manager and redraws.
        /// </summary>
        private void BtConvexSharp_ValueChanged(object sender, EventArgs e)
        {
            foreach (var manager in _dynamicCapUiManager)
                manager.SetSharp(switchButtonConvexSharp.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }                                         

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectedCrv;
        private DevComponents.DotNetBar.Controls.GroupPanel panelParametres;
        private DevComponents.DotNetBar.Controls.SwitchButton replaceOriginalCrv;
        internal System.Windows.Forms.Label label_DeleteOriginal;
        internal System.Windows.Forms.NumericUpDown heightNud;
        private DevComponents.DotNetBar.ButtonX helpButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX okButton;
        internal System.Windows.Forms.Label label_Height;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonConvexSharp;
        internal System.Windows.Forms.Label label_ManualApplication;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;

        /// <summary>
        /// Releases designer components, then defers to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The increment decimal encodes 0.1 (scale 1), the start value encodes 0.5, and the
        /// maximum is 500. ValueChanged is attached after Value is set, so building the control
        /// does not fire the height handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicCap));
            helpButton = new DevComponents.DotNetBar.ButtonX();
            cancelButton = new DevComponents.DotNetBar.ButtonX();
            okButton = new DevComponents.DotNetBar.ButtonX();
            panelParametres = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            label_Height = new System.Windows.Forms.Label();
            switchButtonConvexSharp = new DevComponents.DotNetBar.Controls.SwitchButton();
            label_DeleteOriginal = new System.Windows.Forms.Label();
            replaceOriginalCrv = new DevComponents.DotNetBar.Controls.SwitchButton();
            label_ManualApplication = new System.Windows.Forms.Label();
            heightNud = new System.Windows.Forms.NumericUpDown();
            selectedCrv = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            panelButtons = new System.Windows.Forms.Panel();
            panelParametres.SuspendLayout();
            tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) heightNud).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            panelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // helpButton
            // 
            helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            helpButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            helpButton.Image = (System.Drawing.Image) resources.GetObject("helpButton.Image");
            helpButton.Location = new System.Drawing.Point(77, 2);
            helpButton.Name = "helpButton";
            helpButton.Size = new System.Drawing.Size(33, 29);
            helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            helpButton.TabIndex = 108;
            helpButton.Click += UserControlDynamicCap_HelpRequested;
            // 
            // cancelButton
            // 
            cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            cancelButton.Image = (System.Drawing.Image) resources.GetObject("cancelButton.Image");
            cancelButton.Location = new System.Drawing.Point(38, 2);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(33, 29);
            cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cancelButton.TabIndex = 107;
            cancelButton.Click += UserControlDynamicCap_ControlClosed;
            // 
            // okButton
            // 
            okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            okButton.Image = (System.Drawing.Image) resources.GetObject("okButton.Image");
            okButton.Location = new System.Drawing.Point(3, 2);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(33, 29);
            okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            okButton.TabIndex = 106;
            okButton.Click += OkButton_Click;
            // 
            // panelParametres
            // 
            panelParametres.CanvasColor = System.Drawing.SystemColors.Control;
            panelParametres.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelParametres.Controls.Add(tableLayoutPanelParameters);
            panelParametres.DisabledBackColor = System.Drawing.Color.Empty;
            panelParametres.Dock = System.Windows.Forms.DockStyle.Fill;
            panelParametres.Location = new System.Drawing.Point(3, 83);
            panelParametres.Name = "panelParametres";
            panelParametres.Size = new System.Drawing.Size(1119, 114);
            panelParametres.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelParametres.Style.BackColorGradientAngle = 90;
            panelParametres.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelParametres.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panelParametres.Style.BorderBottomWidth = 1;
            panelParametres.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelParametres.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panelParametres.Style.BorderLeftWidth = 1;
            panelParametres.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panelParametres.Style.BorderRightWidth = 1;
            panelParametres.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panelParametres.Style.BorderTopWidth = 1;
            panelParametres.Style.CornerDiameter = 4;
            panelParametres.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelParametres.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            panelParametres.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelParametres.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            panelParametres.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelParametres.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelParametres.TabIndex = 105;
            // 
            // tableLayoutPanelParameters
            // 
            tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelParameters.ColumnCount = 2;
            tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelParameters.Controls.Add(label_Height, 0, 0);
            tableLayoutPanelParameters.Controls.Add(switchButtonConvexSharp, 1, 2);
            tableLayoutPanelParameters.Controls.Add(label_DeleteOriginal, 0, 1);
            tableLayoutPanelParameters.Controls.Add(replaceOriginalCrv, 1, 1);
            tableLayoutPanelParameters.Controls.Add(label_ManualApplication, 0, 2);
            tableLayoutPanelParameters.Controls.Add(heightNud, 1, 0);
            tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            tableLayoutPanelParameters.RowCount = 3;
            tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelParameters.Size = new System.Drawing.Size(1113, 93);
            tableLayoutPanelParameters.TabIndex = 53;
            // 
            // label_Height
            // 
            label_Height.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_Height.BackColor = System.Drawing.Color.Transparent;
            label_Height.Location = new System.Drawing.Point(3, 0);
            label_Height.Name = "label_Height";
            label_Height.Size = new System.Drawing.Size(550, 22);
            label_Height.TabIndex = 47;
            label_Height.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchButtonConvexSharp
            // 
            switchButtonConvexSharp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            switchButtonConvexSharp.BackColor = System.Drawing.Color.Transparent;
            switchButtonConvexSharp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonConvexSharp.Location = new System.Drawing.Point(559, 67);
            switchButtonConvexSharp.Name = "switchButtonConvexSharp";
            switchButtonConvexSharp.Size = new System.Drawing.Size(65, 20);
            switchButtonConvexSharp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonConvexSharp.TabIndex = 52;
            switchButtonConvexSharp.ValueChanged += BtConvexSharp_ValueChanged;
            // 
            // label_DeleteOriginal
            // 
            label_DeleteOriginal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_DeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            label_DeleteOriginal.Location = new System.Drawing.Point(3, 31);
            label_DeleteOriginal.Name = "label_DeleteOriginal";
            label_DeleteOriginal.Size = new System.Drawing.Size(550, 24);
            label_DeleteOriginal.TabIndex = 44;
            label_DeleteOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // replaceOriginalCrv
            // 
            replaceOriginalCrv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            replaceOriginalCrv.BackColor = System.Drawing.Color.Transparent;
            replaceOriginalCrv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            replaceOriginalCrv.Location = new System.Drawing.Point(559, 36);
            replaceOriginalCrv.Name = "replaceOriginalCrv";
            replaceOriginalCrv.Size = new System.Drawing.Size(65, 20);
            replaceOriginalCrv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            replaceOriginalCrv.TabIndex = 45;
            replaceOriginalCrv.ValueChanged += ReplaceOriginalCrv_ValueChanged;
            // 
            // label_ManualApplication
            // 
            label_ManualApplication.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label_ManualApplication.BackColor = System.Drawing.Color.Transparent;
            label_ManualApplication.Location = new System.Drawing.Point(3, 62);
            label_ManualApplication.Name = "label_ManualApplication";
            label_ManualApplication.Size = new System.Drawing.Size(550, 13);
            label_ManualApplication.TabIndex = 51;
            label_ManualApplication.Text = "Manual Application";
            label_ManualApplication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // heightNud
            // 
            heightNud.DecimalPlaces = 2;
            heightNud.Dock = System.Windows.Forms.DockStyle.Fill;
            heightNud.Increment = new decimal(new[] {1, 0, 0, 65536});
            heightNud.Location = new System.Drawing.Point(559, 3);
            heightNud.Maximum = new decimal(new[] {500, 0, 0, 0});
            heightNud.Name = "heightNud";
            heightNud.Size = new System.Drawing.Size(551, 20);
            heightNud.TabIndex = 32;
            heightNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            heightNud.Value = new decimal(new[] {5, 0, 0, 65536});
            heightNud.ValueChanged += HeightNud_ValueChanged;
            heightNud.KeyUp += HeightNumericUpDown_KeyUp;
            // 
            // selectedCrv
            // 
            selectedCrv.BackColor = System.Drawing.Color.Transparent;
            selectedCrv.BackgroundImage = (System.Drawing.Image) resources.GetObject("selectedCrv.BackgroundImage");
            selectedCrv.BailCurve = null;
            selectedCrv.BaseCurve = null;
            selectedCrv.ChannelProfile = null;
            selectedCrv.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            selectedCrv.CustomDisplayText = null;
            selectedCrv.CustomToolTipBottomLeftText = null;
            selectedCrv.CustomToolTipBottomRightText = null;
            selectedCrv.CustomToolTipMainText = null;
            selectedCrv.CustomToolTipTopLeftText = null;
            selectedCrv.CustomToolTipTopRightText = null;
            selectedCrv.Dock = System.Windows.Forms.DockStyle.Fill;
            selectedCrv.Flash = true;
            selectedCrv.Flip = true;
            selectedCrv.GemTemplate = null;
            selectedCrv.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            selectedCrv.HideElements = false;
            selectedCrv.HideMainButton = false;
            selectedCrv.ImagePath = null;
            selectedCrv.IsSelecting = false;
            selectedCrv.LoadDefaultElement = true;
            selectedCrv.Location = new System.Drawing.Point(4, 4);
            selectedCrv.LockElements = true;
            selectedCrv.Margin = new System.Windows.Forms.Padding(4);
            selectedCrv.Material = null;
            selectedCrv.Name = "selectedCrv";
            selectedCrv.Profile = null;
            selectedCrv.QuantityInterval = false;
            selectedCrv.QuantityToSelect = 0u;
            selectedCrv.Required = true;
            selectedCrv.RhinoMold = false;
            selectedCrv.SecondRing = null;
            selectedCrv.ShankCurve = null;
            selectedCrv.ShowFlipButton = true;
            selectedCrv.ShowTextInViewport = true;
            selectedCrv.SideCurve = null;
            selectedCrv.SignetTopCurve = null;
            selectedCrv.Size = new System.Drawing.Size(1117, 72);
            selectedCrv.SubObjectSelection = false;
            selectedCrv.TabIndex = 104;
            selectedCrv.Texture = null;
            selectedCrv.WorkAsButton = false;
            selectedCrv.SelectedGeometry += SelectedCrv_SelectedGeometry;
            selectedCrv.OnFlipChanged += SelectedCrv_OnFlipChanged;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(selectedCrv, 0, 0);
            tableLayoutPanelMain.Controls.Add(panelParametres, 0, 1);
            tableLayoutPanelMain.Controls.Add(panelButtons, 0, 2);
            tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 4;
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
            tableLayoutPanelMain.TabIndex = 109;
            // 
            // panelButtons
            // 
            panelButtons.BackColor = System.Drawing.Color.Transparent;
            panelButtons.Controls.Add(okButton);
            panelButtons.Controls.Add(helpButton);
            panelButtons.Controls.Add(cancelButton);
            panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            panelButtons.Location = new System.Drawing.Point(3, 203);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(1119, 34);
            panelButtons.TabIndex = 107;
            // 
            // UserControlDynamicCap
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(tableLayoutPanelMain);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "UserControlDynamicCap";
            Size = new System.Drawing.Size(1125, 821);
            Load += UserControlDynamicCap_Load;
            Controls.SetChildIndex(tableLayoutPanelMain, 0);
            panelParametres.ResumeLayout(false);
            tableLayoutPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) heightNud).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
