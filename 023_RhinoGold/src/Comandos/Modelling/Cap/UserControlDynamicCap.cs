/*
 * Runs an interactive cap tool inside Rhino. The user either picks closed planar curves or passes
 * in existing cap objects to edit. Each curve gets a DynamicCapUiManager that holds its height,
 * flip, sharpness and computed cap Brep, and those Breps are drawn as a live preview through
 * DisplayPipeline events. The Load handler subscribes to the pipeline and to the static
 * HeightModified event, then either loads the preselected geometry or builds managers from the
 * given objects. KillControl unsubscribes, disposes the managers and, when confirmed, adds new
 * caps or replaces the edited ones inside a single undo record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Modelling.Cap
{
    public class UserControlDynamicCap : UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// True only when the constructor received a non-empty list; it picks edit mode (replace
        /// existing caps) over create mode (add new caps) when the tool closes.
        /// </summary>
        private readonly bool _IHaveObjects;
        private readonly List<EvroTra.Objects.DynamicCapObject> _Objs;

        /// <summary>
        /// One manager per curve, created empty in the Load handler and rebuilt on each new
        /// selection or object load; preview, bounding box and commit all iterate it.
        /// </summary>
        private List<DynamicCapUiManager> _Managers;
        private bool _DeleteOriginal;
        private DisplayMaterial _previewMaterial;
        private double _Height;
        /// <summary>
        /// Raised while code writes HeightUpDown.Value itself, so _DepthValueChanged ignores that
        /// event instead of pushing the same height back to every manager.
        /// </summary>
        private bool _UnlockValueChanged;

        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _SelectGeometry;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.SwitchButton _SwitchButton;
        internal System.Windows.Forms.Label DeleteOriginalLabel;
        internal System.Windows.Forms.NumericUpDown HeightUpDown;
        internal System.Windows.Forms.Label HeightLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton _Sharp;
        internal System.Windows.Forms.Label UnitLabel;
        private System.Windows.Forms.TableLayoutPanel _MainTable;
        private System.Windows.Forms.TableLayoutPanel _ParametersTable;
        private DevComponents.DotNetBar.ButtonX cancel;
        private DevComponents.DotNetBar.ButtonX Help;
        private DevComponents.DotNetBar.ButtonX ok;
        private System.Windows.Forms.Panel _ButtonsPanel;
        private System.Windows.Forms.Panel _ContentPanel;
        private System.ComponentModel.IContainer components = null;

        public UserControlDynamicCap() : this(null){}

        public UserControlDynamicCap(List<EvroTra.Objects.DynamicCapObject> objs)
            : base(RGLocalization.Common.comDynamicCap)
        {
            InitializeComponent();
            // A null list and an empty list both give false, so both open the tool in create mode.
            _IHaveObjects = objs?.Any() ?? false;
            _Objs = objs;

            SetTopic(RGLocalization.Localize.sDynamic_Cap);

            HeightLabel.Text = RGLocalization.Localize.sHeight;
            DeleteOriginalLabel.Text = RGLocalization.Localize.sDelete_Original;

            var tip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tip.SetToolTip(this.ok, RGLocalization.Localize.sOK);
            tip.SetToolTip(this.Help, RGLocalization.Localize.sHelp);
            tip.SetToolTip(this.cancel, RGLocalization.Localize.sCancel);
            this.groupPanel1.Text = RGLocalization.Localize.sParameters;

            SetControlsLocalizedText();
        }

        /// <summary>Overridable method called to notify the MainControl that the 
        /// current tool wants to close</summary>
        /// <param name="addToDoc">True if the Control should update the Document, false otherwise.</param>
        public override void KillControl(bool addToDoc = true)
        {
            // Order matters: originals hidden during editing are shown again and the result is
            // committed before the managers that hold the geometry are disposed.
            _SelectGeometry.UnlockObjects();
            if (_IHaveObjects)
            {
                foreach (var obj in _Objs)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(obj.Id, true);
                }
            }

            if (addToDoc)
            {
                if (_IHaveObjects)
                    UpdateInRhino();
                else
                    AddInRhino();
            }


            if (_Managers != null)
                foreach (DynamicCapUiManager manager in _Managers) manager.Dispose();
            // These events are static, so without unsubscribing the handlers would keep this
            // control alive and keep drawing its preview after the tool closes.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBoxEventHandler;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxEventHandler;
            DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjectsHandler;
            DynamicCapUiManager.HeightModified -= ManagerOnHeightModified;
            base.KillControl(addToDoc);
        }


        /// <summary>
        /// Turns each usable manager into a new DynamicCapObject. When delete original is on, the
        /// cap stores Guid.Empty as its source ID and the source curves are deleted afterwards.
        /// Everything happens within one undo record, so a single undo removes all caps and
        /// restores the curves.
        /// </summary>
        private void AddInRhino()
        {
            uint recordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sDynamic_Cap);

            if (_Managers != null && _Managers.Any())
            {
                foreach (DynamicCapUiManager manager in _Managers)
                {
                    // A manager is skipped when its height is exactly zero, its midpoint is
                    // invalid or it has no cap geometry; a height such as 0.01 still passes.
                    if (manager != null && Math.Abs(manager.Height - 0) > double.Epsilon && manager.Midpoint.IsValid && manager.CapGeometry != null)
                    {
                        EvroTra.Objects.DynamicCapObject cap = new EvroTra.Objects.DynamicCapObject(
                            manager.TheCurve,
                            _DeleteOriginal ? Guid.Empty : manager.CurveID,
                            manager.Height,
                            manager.Midpoint,
                            manager.CapGeometry);

                        if (cap.BrepGeometry != null)
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cap, cap.BrepGeometry);
                        }
                    }
                }

                // Runs after the add loop and deletes every manager's curve, including curves
                // whose cap was filtered out above.
                if (_DeleteOriginal)
                {
                    foreach (DynamicCapUiManager manager in _Managers)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(manager.CurveID, true);
                    }
                }
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(recordSn);
        }
        /// <summary>
        /// Pairs managers with _Objs by index, since LoadObjectManagers built manager i from
        /// _Objs[i]. For example, with three loaded caps, manager 1 replaces _Objs[1]; any managers
        /// beyond _Objs.Count are not written.
        /// </summary>
        private void UpdateInRhino()
        {
            uint recordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sDynamic_Cap);
            for (int i = 0; i < _Managers.Count; i++)
            {
                DynamicCapUiManager manager = _Managers[i];
                if (manager != null && Math.Abs(manager.Height - 0) > double.Epsilon && manager.Midpoint.IsValid && manager.CapGeometry != null)
                {
                    EvroTra.Objects.DynamicCapObject cap = new EvroTra.Objects.DynamicCapObject(
                        manager.TheCurve,
                        _DeleteOriginal ? Guid.Empty : manager.CurveID,
                        manager.Height,
                        manager.Midpoint,
                        manager.CapGeometry);

                    if (cap.BrepGeometry != null)
                    {
                        if (i < _Objs.Count)
                        {
                            var oref = new ObjRef(_Objs[i]);
                            RhinoDoc.ActiveDoc.Objects.Replace(oref, cap);
                        }
                    }
                }
            }
            if (_DeleteOriginal)
            {
                foreach (DynamicCapUiManager manager in _Managers)
                {
                    // A Guid.Empty ID means there is no source curve left to delete.
                    if (manager.CurveID != Guid.Empty)
                        RhinoDoc.ActiveDoc.Objects.Delete(manager.CurveID, true);
                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(recordSn);
        }

        /// <summary>
        /// Rebuilds every curve as degree 3 with 200 control points, keeping end tangents, then
        /// recomputes its cap; a manager whose rebuild returns null keeps its old curve.
        /// </summary>
        private void RebuildButtonClickHandler(object sender, EventArgs e)
        {
            if (_Managers.Count == 0) return;
            foreach (var mg in _Managers)
            {
                Curve c = mg.TheCurve.Rebuild(200, 3, true);
                if (c != null)
                {
                    mg.TheCurve = c;
                    mg.Compute();
                }
            }
        }
        private void CancelButtonClickHandler(object sender, EventArgs e)
        {
            KillControl(false);
        }
        private void HelpOnClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Icons.StringTable2.ReadString(53199));
        }
        private void OkBuuttonClickHandler(object sender, EventArgs e)
        {
            KillControl();

        }
        /// <summary>
        /// Uses the current layer colour for the shaded preview but swaps black for dark gray.
        /// Comparing ToArgb values matches a named Black and a plain ARGB black alike.
        /// </summary>
        private void BasicPreviewMaterial()
        {
            var clr = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            _previewMaterial = new DisplayMaterial(clr);
        }
        /// <summary>
        /// Mirrors a manager's height into the numeric box. The flag stops this write from
        /// re-broadcasting the height to all managers. A null sender, as FirstOrDefault gives with
        /// no managers, does nothing. The box accepts 0 to 500, so a height outside that range is
        /// rejected by the Value setter.
        /// </summary>
        private void ManagerOnHeightModified(object sender, EventArgs e)
        {
            var manager = sender as DynamicCapUiManager;
            if (manager == null) return;

            _UnlockValueChanged = true;
            HeightUpDown.Value = Convert.ToDecimal(manager.Height);
            _UnlockValueChanged = false;
        }
        /// <summary>
        /// Adds the preview Breps to the scene bounds so zoom extents and view clipping include
        /// caps that are not yet in the document.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBoxEventHandler(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (var mg in _Managers)
            {
                if (mg.CapGeometry != null)
                    e.IncludeBoundingBox(mg.CapGeometry.GetBoundingBox(false));
            }
        }
        private void DisplayPipelinePostDrawObjectsHandler(object sender, DrawEventArgs e)
        {
            if (_previewMaterial == null)
                BasicPreviewMaterial();
            // Wireframe draws edges only, Shaded draws surfaces only, and every other display mode
            // draws both.
            switch (e.Viewport.DisplayMode.EnglishName)
            {
                case "Wireframe":
                    foreach (var item in _Managers)
                    {
                        if (item.CapGeometry != null)
                            e.Display.DrawBrepWires(item.CapGeometry, e.RhinoDoc.Layers.CurrentLayer.Color);
                    }
                    break;
                case "Shaded":
                    foreach (var item in _Managers)
                    {
                        if (item.CapGeometry != null)
                            e.Display.DrawBrepShaded(item.CapGeometry, _previewMaterial);
                    }
                    break;
                default:
                    foreach (var item in _Managers)
                    {
                        if (item.CapGeometry != null)
                        {
                            e.Display.DrawBrepWires(item.CapGeometry, e.RhinoDoc.Layers.CurrentLayer.Color);
                            e.Display.DrawBrepShaded(item.CapGeometry, _previewMaterial);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Starts every new cap at height 3. Setting Value here triggers _DepthValueChanged while
        /// _Managers is still empty, so only _Height changes.
        /// </summary>
        private void SetInitials()
        {
            HeightUpDown.Value = 3;
            _Height = 3;
            this._SelectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        private void SetControlsLocalizedText()
        {
            Icons.ThemeColors.SetForegroundColor(groupPanel1);
            Icons.ThemeColors.SetForegroundColor(HeightLabel);
            Icons.ThemeColors.SetForegroundColor(DeleteOriginalLabel);
            Icons.ThemeColors.SetForegroundColor(UnitLabel);
        }
        /// <summary>
        /// Pressing Enter re-applies the current value even when it did not change, which
        /// ValueChanged alone would not do.
        /// </summary>
        private void _DepthKeyUpEventHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _DepthValueChanged(sender, null);
        }
        private void _DepthValueChanged(object sender, EventArgs e)
        {
            if (_UnlockValueChanged) return;
            _Height = (double)HeightUpDown.Value;
            if (_Managers != null)
            {
                foreach (DynamicCapUiManager manager in _Managers)
                {
                    manager.NewHeight(_Height);
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        /// <summary>
        /// Inverts each manager's own flip state instead of reading the flip from the event, then
        /// recomputes all caps once every flag is toggled.
        /// </summary>
        private void SelecterGeometryFlipChange(object sender, GeometryArgs e)
        {
            if (_Managers == null)
                return;
            foreach (var manager in _Managers)
            {
                if (manager != null)
                    manager.Flip = !manager.Flip;
            }
            foreach (var manager in _Managers)
            {
                manager?.Compute();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// An empty or null selection leaves the current managers untouched. Otherwise the old
        /// managers are disposed and replaced, pairing Curves[i] with CurvesID[i] and the current
        /// _Height.
        /// </summary>
        private void SelectGeometryOnSelectedGeometry(object sender, EventArgs e)
        {
            if (_SelectGeometry.Curves == null || !(_SelectGeometry.Curves.Count > 0))
                return;

            foreach (var manager in _Managers)
            {
                manager.Dispose();
            }

            _Managers = new List<DynamicCapUiManager>();

            for (int i = 0; i < _SelectGeometry.Curves.Count; i++)
            {
                var c = _SelectGeometry.Curves[i];
                _Managers.Add(new DynamicCapUiManager(c, _SelectGeometry.CurvesID[i], _Height));
            }
        }
        private void _DeleteOriginal_ValueChanged(object sender, EventArgs e)
        {
            // Only stored here; it is read when the caps are committed in KillControl.
            _DeleteOriginal = _SwitchButton.Value;
        }
        /// <summary>
        /// Applies the switch state to every current manager and redraws.
        /// </summary>
        private void _Sharp_ValueChanged(object sender, EventArgs e)
        {
            foreach (var manager in _Managers)
            {
                manager.SetSharp(_Sharp.Value);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void UserControlDynamicCapLoad(object sender, EventArgs e)
        {
            // Created before the pipeline subscriptions so the draw and bounding box handlers
            // always find a list.
            _Managers = new List<DynamicCapUiManager>();
            DisplayPipeline.CalculateBoundingBox +=
                new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipelineCalculateBoundingBoxEventHandler);
            DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipelineCalculateBoundingBoxEventHandler);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(DisplayPipelinePostDrawObjectsHandler);
            DynamicCapUiManager.HeightModified += ManagerOnHeightModified;
            if(!_IHaveObjects)SetInitials();
            else LoadObjectManagers();



        }
        /// <summary>
        /// Rebuilds managers from the edited caps' curves, source IDs, heights and centres. Each
        /// cap is hidden so that only its preview shows. The numeric box then takes the first cap's
        /// height.
        /// </summary>
        private void LoadObjectManagers()
        {
            foreach (var manager in _Managers)
            {
                manager?.Dispose();
            }
            _Managers = new List<DynamicCapUiManager>();
            foreach (var capObject in _Objs)
            {
                _Managers.Add(new DynamicCapUiManager(capObject.Curve, capObject.GetMotherID(), capObject.Height, capObject.Center));
                RhinoDoc.ActiveDoc.Objects.Hide(capObject.Id, true);
            }
            ManagerOnHeightModified(_Managers.FirstOrDefault(), EventArgs.Empty);

        }

        /// <summary>
        /// Releases only designer components; the managers are disposed in KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the selector in an 80-pixel row above a 120-pixel parameters group, with
        /// buttons docked at the bottom. The height box ranges from 0 to 500 in steps of 0.1 with
        /// two decimals; its initial 0.5 is overwritten by SetInitials or LoadObjectManagers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicCap));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ParametersTable = new System.Windows.Forms.TableLayoutPanel();
            this.HeightLabel = new System.Windows.Forms.Label();
            this._Sharp = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.DeleteOriginalLabel = new System.Windows.Forms.Label();
            this._SwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.HeightUpDown = new System.Windows.Forms.NumericUpDown();
            this._SelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.cancel = new DevComponents.DotNetBar.ButtonX();
            this.Help = new DevComponents.DotNetBar.ButtonX();
            this.ok = new DevComponents.DotNetBar.ButtonX();
            this._ButtonsPanel = new System.Windows.Forms.Panel();
            this._ContentPanel = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this._ParametersTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeightUpDown)).BeginInit();
            this._MainTable.SuspendLayout();
            this._ButtonsPanel.SuspendLayout();
            this._ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._ParametersTable);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = Icons.StringTable2.ReadString(6325);
            this.groupPanel1.Size = new System.Drawing.Size(1136, 114);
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
            this.groupPanel1.TabIndex = 105;
            this.groupPanel1.Text = Icons.StringTable2.ReadString(123137);
            // 
            // _ParametersTable
            // 
            this._ParametersTable.BackColor = System.Drawing.Color.Transparent;
            this._ParametersTable.ColumnCount = 2;
            this._ParametersTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._ParametersTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._ParametersTable.Controls.Add(this.HeightLabel, 0, 0);
            this._ParametersTable.Controls.Add(this._Sharp, 1, 2);
            this._ParametersTable.Controls.Add(this.DeleteOriginalLabel, 0, 1);
            this._ParametersTable.Controls.Add(this._SwitchButton, 1, 1);
            this._ParametersTable.Controls.Add(this.UnitLabel, 0, 2);
            this._ParametersTable.Controls.Add(this.HeightUpDown, 1, 0);
            this._ParametersTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ParametersTable.Location = new System.Drawing.Point(0, 0);
            this._ParametersTable.Name = Icons.StringTable2.ReadString(45711);
            this._ParametersTable.RowCount = 3;
            this._ParametersTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._ParametersTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._ParametersTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._ParametersTable.Size = new System.Drawing.Size(1130, 93);
            this._ParametersTable.TabIndex = 53;
            // 
            // HeightLabel
            // 
            this.HeightLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.HeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeightLabel.Location = new System.Drawing.Point(3, 4);
            this.HeightLabel.Name = Icons.StringTable2.ReadString(141989);
            this.HeightLabel.Size = new System.Drawing.Size(559, 22);
            this.HeightLabel.TabIndex = 47;
            this.HeightLabel.Text = Icons.StringTable2.ReadString(142012);
            this.HeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _Sharp
            // 
            this._Sharp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._Sharp.BackColor = System.Drawing.Color.Transparent;
            this._Sharp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Sharp.Location = new System.Drawing.Point(568, 67);
            this._Sharp.Name = Icons.StringTable2.ReadString(142025);
            this._Sharp.OffText = Icons.StringTable2.ReadString(122296);
            this._Sharp.OnText = Icons.StringTable2.ReadString(122301);
            this._Sharp.Size = new System.Drawing.Size(65, 20);
            this._Sharp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._Sharp.TabIndex = 52;
            this._Sharp.ValueChanged += new System.EventHandler(this._Sharp_ValueChanged);
            // 
            // DeleteOriginalLabel
            // 
            this.DeleteOriginalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeleteOriginalLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeleteOriginalLabel.Location = new System.Drawing.Point(3, 36);
            this.DeleteOriginalLabel.Name = Icons.StringTable2.ReadString(122729);
            this.DeleteOriginalLabel.Size = new System.Drawing.Size(559, 21);
            this.DeleteOriginalLabel.TabIndex = 44;
            this.DeleteOriginalLabel.Text = Icons.StringTable2.ReadString(108298);
            this.DeleteOriginalLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // _SwitchButton
            // 
            this._SwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._SwitchButton.BackColor = System.Drawing.Color.Transparent;
            this._SwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._SwitchButton.Location = new System.Drawing.Point(568, 36);
            this._SwitchButton.Name = Icons.StringTable2.ReadString(122875);
            this._SwitchButton.OffText = Icons.StringTable2.ReadString(122296);
            this._SwitchButton.OnText = Icons.StringTable2.ReadString(122301);
            this._SwitchButton.Size = new System.Drawing.Size(65, 20);
            this._SwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._SwitchButton.TabIndex = 45;
            this._SwitchButton.ValueChanged += new System.EventHandler(this._DeleteOriginal_ValueChanged);
            // 
            // UnitLabel
            // 
            this.UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnitLabel.Location = new System.Drawing.Point(498, 66);
            this.UnitLabel.Name = Icons.StringTable2.ReadString(142060);
            this.UnitLabel.Size = new System.Drawing.Size(64, 22);
            this.UnitLabel.TabIndex = 51;
            this.UnitLabel.Text = Icons.StringTable2.ReadString(116698);
            this.UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HeightUpDown
            // 
            this.HeightUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HeightUpDown.DecimalPlaces = 2;
            this.HeightUpDown.Increment = 0.1m;
            this.HeightUpDown.Location = new System.Drawing.Point(568, 5);
            this.HeightUpDown.Maximum = 500m;
            this.HeightUpDown.Name = Icons.StringTable2.ReadString(140908);
            this.HeightUpDown.Size = new System.Drawing.Size(559, 20);
            this.HeightUpDown.TabIndex = 32;
            this.HeightUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HeightUpDown.Value = 0.5m;
            this.HeightUpDown.ValueChanged += new System.EventHandler(this._DepthValueChanged);
            this.HeightUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this._DepthKeyUpEventHandler);
            // 
            // _SelectGeometry
            // 
            this._SelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this._SelectGeometry.BackgroundImage = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(49510));
            this._SelectGeometry.BailCurve = null;
            this._SelectGeometry.BaseCurve = null;
            this._SelectGeometry.ChannelProfile = null;
            this._SelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this._SelectGeometry.CustomDisplayText = null;
            this._SelectGeometry.CustomToolTipBottomLeftText = null;
            this._SelectGeometry.CustomToolTipBottomRightText = null;
            this._SelectGeometry.CustomToolTipMainText = null;
            this._SelectGeometry.CustomToolTipTopLeftText = null;
            this._SelectGeometry.CustomToolTipTopRightText = null;
            this._SelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SelectGeometry.Flash = true;
            this._SelectGeometry.Flip = true;
            this._SelectGeometry.GemTemplate = null;
            this._SelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this._SelectGeometry.HideElements = false;
            this._SelectGeometry.HideMainButton = false;
            this._SelectGeometry.ImagePath = null;
            this._SelectGeometry.IsSelecting = false;
            this._SelectGeometry.LoadDefaultElement = true;
            this._SelectGeometry.Location = new System.Drawing.Point(4, 4);
            this._SelectGeometry.LockElements = true;
            this._SelectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this._SelectGeometry.Material = null;
            this._SelectGeometry.Name = Icons.StringTable2.ReadString(49573);
            this._SelectGeometry.Profile = null;
            this._SelectGeometry.QuantityInterval = false;
            this._SelectGeometry.QuantityToSelect = 0u;
            this._SelectGeometry.Required = true;
            this._SelectGeometry.RhinoMold = false;
            this._SelectGeometry.SecondRing = null;
            this._SelectGeometry.ShankCurve = null;
            this._SelectGeometry.ShowAddButton = false;
            this._SelectGeometry.ShowFlipButton = true;
            this._SelectGeometry.ShowTextInViewport = true;
            this._SelectGeometry.SideCurve = null;
            this._SelectGeometry.SignetTopCurve = null;
            this._SelectGeometry.Size = new System.Drawing.Size(1134, 72);
            this._SelectGeometry.SubObjectSelection = false;
            this._SelectGeometry.TabIndex = 104;
            this._SelectGeometry.Texture = null;
            this._SelectGeometry.WorkAsButton = false;
            this._SelectGeometry.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.SelectGeometryOnSelectedGeometry);
            this._SelectGeometry.OnFlipChanged += new System.EventHandler<GeometryArgs>(this.SelecterGeometryFlipChange);
            // 
            // _MainTable
            // 
            this._MainTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._MainTable.BackColor = System.Drawing.Color.Transparent;
            this._MainTable.ColumnCount = 1;
            this._MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._MainTable.Controls.Add(this._SelectGeometry, 0, 0);
            this._MainTable.Controls.Add(this.groupPanel1, 0, 1);
            this._MainTable.Location = new System.Drawing.Point(3, 3);
            this._MainTable.Name = Icons.StringTable2.ReadString(35717);
            this._MainTable.RowCount = 2;
            this._MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._MainTable.Size = new System.Drawing.Size(1142, 200);
            this._MainTable.TabIndex = 109;
            // 
            // cancel
            // 
            this.cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancel.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(4988));
            this.cancel.Location = new System.Drawing.Point(38, 2);
            this.cancel.Name = Icons.StringTable2.ReadString(5027);
            this.cancel.Size = new System.Drawing.Size(33, 29);
            this.cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancel.TabIndex = 107;
            this.cancel.Click += new System.EventHandler(this.CancelButtonClickHandler);
            // 
            // Help
            // 
            this.Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Help.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(41218));
            this.Help.Location = new System.Drawing.Point(77, 2);
            this.Help.Name = Icons.StringTable2.ReadString(41253);
            this.Help.Size = new System.Drawing.Size(33, 29);
            this.Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Help.TabIndex = 108;
            this.Help.Click += new System.EventHandler(this.HelpOnClick);
            // 
            // ok
            // 
            this.ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ok.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(41276));
            this.ok.Location = new System.Drawing.Point(3, 2);
            this.ok.Name = Icons.StringTable2.ReadString(41307);
            this.ok.Size = new System.Drawing.Size(33, 29);
            this.ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ok.TabIndex = 106;
            this.ok.Click += new System.EventHandler(this.OkBuuttonClickHandler);
            // 
            // _ButtonsPanel
            // 
            this._ButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this._ButtonsPanel.Controls.Add(this.ok);
            this._ButtonsPanel.Controls.Add(this.Help);
            this._ButtonsPanel.Controls.Add(this.cancel);
            this._ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ButtonsPanel.Location = new System.Drawing.Point(0, 726);
            this._ButtonsPanel.Name = Icons.StringTable2.ReadString(7450);
            this._ButtonsPanel.Size = new System.Drawing.Size(1153, 34);
            this._ButtonsPanel.TabIndex = 107;
            // 
            // _ContentPanel
            // 
            this._ContentPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._ContentPanel.AutoScroll = true;
            this._ContentPanel.Controls.Add(this._MainTable);
            this._ContentPanel.Location = new System.Drawing.Point(2, 21);
            this._ContentPanel.Name = Icons.StringTable2.ReadString(7420);
            this._ContentPanel.Size = new System.Drawing.Size(1148, 705);
            this._ContentPanel.TabIndex = 110;
            // 
            // UserControlDynamicCap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._ContentPanel);
            this.Controls.Add(this._ButtonsPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = Icons.StringTable2.ReadString(142081);
            this.Size = new System.Drawing.Size(1153, 760);
            this.Load += new System.EventHandler(this.UserControlDynamicCapLoad);
            this.Controls.SetChildIndex(this._ButtonsPanel, 0);
            this.Controls.SetChildIndex(this._ContentPanel, 0);
            this.groupPanel1.ResumeLayout(false);
            this._ParametersTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeightUpDown)).EndInit();
            this._MainTable.ResumeLayout(false);
            this._ButtonsPanel.ResumeLayout(false);
            this._ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
