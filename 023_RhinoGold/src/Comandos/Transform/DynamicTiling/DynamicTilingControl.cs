/*
 * Provides the Rhino panel that tiles copies of selected objects over a chosen surface. Two
 * selectors feed the object geometry and the target surface into a DynamicTilingGeometry, and the
 * numeric fields and alignment buttons write straight into its Parameters. Computation runs on a
 * BackgroundWorker, started by Preview or by an alignment click. The tiling object's start, change
 * and finish events pass progress, status and control enabling back to the UI thread. While the
 * panel is alive, static display-pipeline handlers draw ResultGeometry as a preview; KillControl
 * removes them and, on OK, adds the result to the document as one undoable group.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Transform.DynamicTiling
{
    using ScreenTools = RhinoGold.UI.ScreenTools;
    public class DynamicTilingControl : MainRhinoGoldUserControl
    {
        #region internals

        /// <summary>
        /// Created in the Load handler, not the constructor, so every handler that dereferences it
        /// relies on Load having run. It holds the inputs, Parameters, progress, the Cancel flag
        /// and ResultGeometry.
        /// </summary>
        private DynamicTilingGeometry _dynamicTiling;

        /// <summary>
        /// Progress-bar text shown when a run starts; LocalizeControl fills it with the
        /// click-to-cancel message.
        /// </summary>
        private string _noCancelProcessText;
        private System.ComponentModel.IContainer components;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectMainGeometry;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectSurface;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.ButtonX buttonOK;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonTextMiddle;
        private DevComponents.DotNetBar.ButtonX buttonTextBottom;
        private DevComponents.DotNetBar.ButtonX buttonTextTop;
        private DevComponents.DotNetBar.ButtonX buttonPreview;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel18;
        private Panel tilingSelectionPanel;
        private TableLayoutPanel tableLayoutPanel13;
        private PictureBox pictureBoxHeight;
        private NumericUpDown nudHeight;
        private TableLayoutPanel tableLayoutPanel;
        private NumericUpDown nudCountU;
        private PictureBox pictureBoxCopiesV;
        private NumericUpDown nudCountV;
        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown nudPaddingU;
        private NumericUpDown nudPaddingV;
        private PictureBox pictureBoxPaddingV;
        private PictureBox pictureBoxPaddingU;
        private PictureBox pictureBoxCountU;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Replaced in the Load handler by a worker whose DoWork calls Compute. A single worker
        /// instance means at most one computation runs at a time.
        /// </summary>
        private BackgroundWorker _bwWorker = new BackgroundWorker();
        /// <summary>
        /// The numeric limits are decimal bit patterns. An increment of {1,0,0,65536} is 0.1 (scale
        /// 1), and the padding minimum {1000,0,0,-2147483648} is -1000 (sign bit set). Each
        /// ValueChanged handler is attached after its initial Value is set, so building the layout
        /// does not fire it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicTilingControl));
            this.selectMainGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectSurface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nudCountU = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxCopiesV = new System.Windows.Forms.PictureBox();
            this.nudCountV = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nudPaddingU = new System.Windows.Forms.NumericUpDown();
            this.nudPaddingV = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxPaddingV = new System.Windows.Forms.PictureBox();
            this.pictureBoxPaddingU = new System.Windows.Forms.PictureBox();
            this.pictureBoxCountU = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTextTop = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonTextMiddle = new DevComponents.DotNetBar.ButtonX();
            this.buttonTextBottom = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonOK = new DevComponents.DotNetBar.ButtonX();
            this.buttonPreview = new DevComponents.DotNetBar.ButtonX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tilingSelectionPanel = new System.Windows.Forms.Panel();
            this.groupPanelParameters.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountV)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPaddingU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPaddingV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaddingV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaddingU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCountU)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tilingSelectionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectMainGeometry
            // 
            this.selectMainGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectMainGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectMainGeometry.BackgroundImage")));
            this.selectMainGeometry.BailCurve = null;
            this.selectMainGeometry.BaseCurve = null;
            this.selectMainGeometry.ChannelProfile = null;
            this.selectMainGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectMainGeometry.CustomDisplayText = null;
            this.selectMainGeometry.CustomToolTipBottomLeftText = null;
            this.selectMainGeometry.CustomToolTipBottomRightText = null;
            this.selectMainGeometry.CustomToolTipMainText = null;
            this.selectMainGeometry.CustomToolTipTopLeftText = null;
            this.selectMainGeometry.CustomToolTipTopRightText = null;
            this.selectMainGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectMainGeometry.Flash = true;
            this.selectMainGeometry.Flip = false;
            this.selectMainGeometry.GemTemplate = null;
            this.selectMainGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectMainGeometry.HideElements = false;
            this.selectMainGeometry.HideMainButton = false;
            this.selectMainGeometry.ImagePath = null;
            this.selectMainGeometry.IsSelecting = false;
            this.selectMainGeometry.LoadDefaultElement = true;
            this.selectMainGeometry.Location = new System.Drawing.Point(3, 3);
            this.selectMainGeometry.LockElements = true;
            this.selectMainGeometry.Material = null;
            this.selectMainGeometry.Name = "selectMainGeometry";
            this.selectMainGeometry.Profile = null;
            this.selectMainGeometry.QuantityInterval = false;
            this.selectMainGeometry.QuantityToSelect = ((uint)(0u));
            this.selectMainGeometry.Required = true;
            this.selectMainGeometry.RhinoMold = false;
            this.selectMainGeometry.SecondRing = null;
            this.selectMainGeometry.ShankCurve = null;
            this.selectMainGeometry.ShowFlipButton = false;
            this.selectMainGeometry.ShowTextInViewport = true;
            this.selectMainGeometry.SideCurve = null;
            this.selectMainGeometry.SignetTopCurve = null;
            this.selectMainGeometry.Size = new System.Drawing.Size(553, 75);
            this.selectMainGeometry.SubObjectSelection = false;
            this.selectMainGeometry.TabIndex = 104;
            this.selectMainGeometry.Texture = null;
            this.selectMainGeometry.WorkAsButton = false;
            this.selectMainGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectMainGeometry_SelectedGeometry);
            // 
            // selectSurface
            // 
            this.selectSurface.BackColor = System.Drawing.Color.Transparent;
            this.selectSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectSurface.BackgroundImage")));
            this.selectSurface.BailCurve = null;
            this.selectSurface.BaseCurve = null;
            this.selectSurface.ChannelProfile = null;
            this.selectSurface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectSurface.CustomDisplayText = null;
            this.selectSurface.CustomToolTipBottomLeftText = null;
            this.selectSurface.CustomToolTipBottomRightText = null;
            this.selectSurface.CustomToolTipMainText = null;
            this.selectSurface.CustomToolTipTopLeftText = null;
            this.selectSurface.CustomToolTipTopRightText = null;
            this.selectSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectSurface.Flash = true;
            this.selectSurface.Flip = false;
            this.selectSurface.GemTemplate = null;
            this.selectSurface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectSurface.HideElements = false;
            this.selectSurface.HideMainButton = false;
            this.selectSurface.ImagePath = null;
            this.selectSurface.IsSelecting = false;
            this.selectSurface.LoadDefaultElement = true;
            this.selectSurface.Location = new System.Drawing.Point(562, 3);
            this.selectSurface.LockElements = true;
            this.selectSurface.Material = null;
            this.selectSurface.Name = "selectSurface";
            this.selectSurface.Profile = null;
            this.selectSurface.QuantityInterval = false;
            this.selectSurface.QuantityToSelect = ((uint)(1u));
            this.selectSurface.Required = true;
            this.selectSurface.RhinoMold = false;
            this.selectSurface.SecondRing = null;
            this.selectSurface.ShankCurve = null;
            this.selectSurface.ShowFlipButton = false;
            this.selectSurface.ShowTextInViewport = true;
            this.selectSurface.SideCurve = null;
            this.selectSurface.SignetTopCurve = null;
            this.selectSurface.Size = new System.Drawing.Size(554, 75);
            this.selectSurface.SubObjectSelection = false;
            this.selectSurface.TabIndex = 105;
            this.selectSurface.Texture = null;
            this.selectSurface.WorkAsButton = false;
            this.selectSurface.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectSurface_SelectedGeometry);
            // 
            // groupPanelParameters
            // 
            this.groupPanelParameters.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelParameters.Controls.Add(this.tableLayoutPanel18);
            this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelParameters.Location = new System.Drawing.Point(3, 90);
            this.groupPanelParameters.Name = "groupPanelParameters";
            this.groupPanelParameters.Size = new System.Drawing.Size(1119, 194);
            // 
            // 
            // 
            this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelParameters.Style.BackColorGradientAngle = 90;
            this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderBottomWidth = 1;
            this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderLeftWidth = 1;
            this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderRightWidth = 1;
            this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderTopWidth = 1;
            this.groupPanelParameters.Style.CornerDiameter = 4;
            this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelParameters.TabIndex = 106;
            this.groupPanelParameters.Text = "Parameters";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 2;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.86034F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.13967F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(1113, 173);
            this.tableLayoutPanel18.TabIndex = 112;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.pictureBoxHeight, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.nudHeight, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.pictureBoxPaddingU, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.pictureBoxCountU, 0, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 4;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(1107, 123);
            this.tableLayoutPanel13.TabIndex = 112;
            // 
            // pictureBoxHeight
            // 
            this.pictureBoxHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHeight.Image = global::RGResources.DynamicTilling.heightDynamicTilling;
            this.pictureBoxHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxHeight.Name = "pictureBoxHeight";
            this.pictureBoxHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHeight.TabIndex = 116;
            this.pictureBoxHeight.TabStop = false;
            // 
            // nudHeight
            // 
            this.nudHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudHeight.DecimalPlaces = 2;
            this.nudHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHeight.Location = new System.Drawing.Point(41, 9);
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(1063, 20);
            this.nudHeight.TabIndex = 5;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.nudCountU, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.pictureBoxCopiesV, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.nudCountV, 2, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(41, 38);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1063, 38);
            this.tableLayoutPanel.TabIndex = 117;
            // 
            // nudCountU
            // 
            this.nudCountU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCountU.Location = new System.Drawing.Point(3, 9);
            this.nudCountU.Name = "nudCountU";
            this.nudCountU.Size = new System.Drawing.Size(506, 20);
            this.nudCountU.TabIndex = 3;
            this.nudCountU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCountU.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCountU.ValueChanged += new System.EventHandler(this.nudCountU_ValueChanged);
            // 
            // pictureBoxCopiesV
            // 
            this.pictureBoxCopiesV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCopiesV.Image = global::RGResources.DynamicTilling.copiesInVDynamicTilling;
            this.pictureBoxCopiesV.Location = new System.Drawing.Point(515, 3);
            this.pictureBoxCopiesV.Name = "pictureBoxCopiesV";
            this.pictureBoxCopiesV.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCopiesV.TabIndex = 113;
            this.pictureBoxCopiesV.TabStop = false;
            // 
            // nudCountV
            // 
            this.nudCountV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCountV.Location = new System.Drawing.Point(553, 9);
            this.nudCountV.Name = "nudCountV";
            this.nudCountV.Size = new System.Drawing.Size(507, 20);
            this.nudCountV.TabIndex = 4;
            this.nudCountV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCountV.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCountV.ValueChanged += new System.EventHandler(this.nudCountV_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.nudPaddingU, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudPaddingV, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPaddingV, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(41, 76);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1063, 38);
            this.tableLayoutPanel1.TabIndex = 118;
            // 
            // nudPaddingU
            // 
            this.nudPaddingU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPaddingU.DecimalPlaces = 2;
            this.nudPaddingU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudPaddingU.Location = new System.Drawing.Point(3, 9);
            this.nudPaddingU.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPaddingU.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudPaddingU.Name = "nudPaddingU";
            this.nudPaddingU.Size = new System.Drawing.Size(506, 20);
            this.nudPaddingU.TabIndex = 87;
            this.nudPaddingU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPaddingU.ValueChanged += new System.EventHandler(this.nudPaddingU_ValueChanged);
            // 
            // nudPaddingV
            // 
            this.nudPaddingV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPaddingV.DecimalPlaces = 2;
            this.nudPaddingV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudPaddingV.Location = new System.Drawing.Point(553, 9);
            this.nudPaddingV.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPaddingV.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudPaddingV.Name = "nudPaddingV";
            this.nudPaddingV.Size = new System.Drawing.Size(507, 20);
            this.nudPaddingV.TabIndex = 88;
            this.nudPaddingV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPaddingV.ValueChanged += new System.EventHandler(this.nudPaddingV_ValueChanged);
            // 
            // pictureBoxPaddingV
            // 
            this.pictureBoxPaddingV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPaddingV.Image = global::RGResources.DynamicTilling.paddingVDynamicTilling;
            this.pictureBoxPaddingV.Location = new System.Drawing.Point(515, 3);
            this.pictureBoxPaddingV.Name = "pictureBoxPaddingV";
            this.pictureBoxPaddingV.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxPaddingV.TabIndex = 115;
            this.pictureBoxPaddingV.TabStop = false;
            // 
            // pictureBoxPaddingU
            // 
            this.pictureBoxPaddingU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPaddingU.Image = global::RGResources.DynamicTilling.paddingUDynamicTilling;
            this.pictureBoxPaddingU.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxPaddingU.Name = "pictureBoxPaddingU";
            this.pictureBoxPaddingU.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxPaddingU.TabIndex = 114;
            this.pictureBoxPaddingU.TabStop = false;
            // 
            // pictureBoxCountU
            // 
            this.pictureBoxCountU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCountU.Image = global::RGResources.DynamicTilling.copiesInUDynamicTilling;
            this.pictureBoxCountU.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxCountU.Name = "pictureBoxCountU";
            this.pictureBoxCountU.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCountU.TabIndex = 112;
            this.pictureBoxCountU.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.buttonTextTop, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonTextMiddle, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonTextBottom, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 129);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1107, 35);
            this.tableLayoutPanel2.TabIndex = 119;
            // 
            // buttonTextTop
            // 
            this.buttonTextTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTextTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonTextTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTextTop.FocusCuesEnabled = false;
            this.buttonTextTop.Image = global::RGResources.DynamicTilling.topDynamicTilling;
            this.buttonTextTop.Location = new System.Drawing.Point(784, 3);
            this.buttonTextTop.Name = "buttonTextTop";
            this.buttonTextTop.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonTextTop.Size = new System.Drawing.Size(320, 32);
            this.buttonTextTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTextTop.TabIndex = 81;
            this.buttonTextTop.Click += new System.EventHandler(this.buttonTextBottom_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(127, 32);
            this.labelX1.TabIndex = 84;
            this.labelX1.Text = "Vertical Aligment";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonTextMiddle
            // 
            this.buttonTextMiddle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTextMiddle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonTextMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTextMiddle.FocusCuesEnabled = false;
            this.buttonTextMiddle.Image = global::RGResources.DynamicTilling.middleDynamicTilling;
            this.buttonTextMiddle.Location = new System.Drawing.Point(460, 3);
            this.buttonTextMiddle.Name = "buttonTextMiddle";
            this.buttonTextMiddle.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonTextMiddle.Size = new System.Drawing.Size(318, 32);
            this.buttonTextMiddle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTextMiddle.TabIndex = 82;
            this.buttonTextMiddle.Click += new System.EventHandler(this.buttonTextMiddle_Click);
            // 
            // buttonTextBottom
            // 
            this.buttonTextBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTextBottom.Checked = true;
            this.buttonTextBottom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonTextBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTextBottom.FocusCuesEnabled = false;
            this.buttonTextBottom.Image = global::RGResources.DynamicTilling.bottomDynamicTilling;
            this.buttonTextBottom.Location = new System.Drawing.Point(136, 3);
            this.buttonTextBottom.Name = "buttonTextBottom";
            this.buttonTextBottom.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonTextBottom.Size = new System.Drawing.Size(318, 32);
            this.buttonTextBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTextBottom.TabIndex = 83;
            this.buttonTextBottom.Click += new System.EventHandler(this.buttonTextTop_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(40, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(33, 35);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 108;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(77, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(33, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 109;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(3, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(33, 35);
            this.buttonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOK.TabIndex = 107;
            this.buttonOK.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonPreview.FocusCuesEnabled = false;
            this.buttonPreview.Image = global::RGResources.DynamicTilling.preview;
            this.buttonPreview.Location = new System.Drawing.Point(1083, 3);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(33, 35);
            this.buttonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPreview.TabIndex = 111;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // progressBarX1
            // 
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarX1.Location = new System.Drawing.Point(3, 290);
            this.progressBarX1.MarqueeAnimationSpeed = 200;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(1119, 20);
            this.progressBarX1.TabIndex = 112;
            this.progressBarX1.TextVisible = true;
            this.progressBarX1.Click += new System.EventHandler(this.OnProgressClicked);
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.progressBarX1, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.groupPanelParameters, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.tilingSelectionPanel, 0, 3);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel17.TabIndex = 113;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.selectMainGeometry, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.selectSurface, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1119, 81);
            this.tableLayoutPanel3.TabIndex = 114;
            // 
            // tilingSelectionPanel
            // 
            this.tilingSelectionPanel.BackColor = System.Drawing.Color.Transparent;
            this.tilingSelectionPanel.Controls.Add(this.buttonOK);
            this.tilingSelectionPanel.Controls.Add(this.buttonPreview);
            this.tilingSelectionPanel.Controls.Add(this.buttonCancel);
            this.tilingSelectionPanel.Controls.Add(this.buttonHelp);
            this.tilingSelectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tilingSelectionPanel.Location = new System.Drawing.Point(3, 316);
            this.tilingSelectionPanel.Name = "tilingSelectionPanel";
            this.tilingSelectionPanel.Size = new System.Drawing.Size(1119, 483);
            this.tilingSelectionPanel.TabIndex = 0;
            // 
            // DynamicTilingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel17);
            this.Name = "DynamicTilingControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.DynamicTilingControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel17, 0);
            this.groupPanelParameters.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCountU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountV)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPaddingU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPaddingV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaddingV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaddingU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCountU)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tilingSelectionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor

        public DynamicTilingControl()
        {
            // LocalizeControl must follow this call because it writes text and tooltips onto the
            // controls that InitializeComponent creates.
            InitializeComponent();
            LocalizeControl();

            RGLocalization.ControlLocalizer.Localize(this.groupPanelParameters);
        }

        #endregion

        #region Logic

        #region Events

        private void DynamicTilingControl_Load(object sender, System.EventArgs e)
        {            
            // Handlers are attached before any run, so events raised during Compute reach the UI
            // helpers below.
            _dynamicTiling = new DynamicTilingGeometry();
            _dynamicTiling.OnStart += OnProcessStart;
            _dynamicTiling.OnChange += OnProcessChange;
            _dynamicTiling.OnFinish += OnProcessFinish;

            // Replaces the field's initial worker; DoWork is attached only to this one.
            _bwWorker = new BackgroundWorker();
            _bwWorker.DoWork += worker_DoWork;            

#pragma warning disable 618
            // These static pipeline events outlive the control, which is why KillControl removes
            // the same three handlers. The obsolete-member warning is silenced around both sites.
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
#pragma warning restore 618
        }

        /// <summary>
        /// Each parameter field writes its value into Parameters at once but does not recompute. It
        /// only flashes Preview, and only when both an object and a surface are set, so the user
        /// sees that the shown result is stale.
        /// </summary>
        private void nudCountU_ValueChanged(object sender, System.EventArgs e)
        {
            // The cast truncates, but the field has no decimal places, so the value is already
            // whole.
            _dynamicTiling.Parameters.CopiesU = (int) nudCountU.Value;
            if (_dynamicTiling != null)
            {
                if (_dynamicTiling.ObjectGeometry != null && _dynamicTiling.TargetSurface != null)
                {
                    ScreenTools.MakeButtonFlash(buttonPreview);
                }
            }
        }

        private void nudCountV_ValueChanged(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.CopiesV = (int) nudCountV.Value;
            if (_dynamicTiling != null && _dynamicTiling.ObjectGeometry != null && _dynamicTiling.TargetSurface != null)
            {
                ScreenTools.MakeButtonFlash(buttonPreview);
            }            
        }

        private void nudPaddingU_ValueChanged(object sender, System.EventArgs e)
        {
            // Padding ranges from -1000 to 1000 in 0.1 steps and is converted to double for the
            // geometry code.
            _dynamicTiling.Parameters.PaddingU = (double)nudPaddingU.Value;
            if (_dynamicTiling != null && _dynamicTiling.ObjectGeometry != null && _dynamicTiling.TargetSurface != null)
            {
                ScreenTools.MakeButtonFlash(buttonPreview);
            }            
        }

        private void nudPaddingV_ValueChanged(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.PaddingV = (double)nudPaddingV.Value;
            if (_dynamicTiling != null && _dynamicTiling.ObjectGeometry != null && _dynamicTiling.TargetSurface != null)
            {
                ScreenTools.MakeButtonFlash(buttonPreview);
            }
        }

        private void nudHeight_ValueChanged(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.Height = (double)nudHeight.Value;
            if (_dynamicTiling != null && _dynamicTiling.ObjectGeometry != null && _dynamicTiling.TargetSurface != null)
            {
                ScreenTools.MakeButtonFlash(buttonPreview);
            }            
        }

        /// <summary>
        /// Each helper called here checks InvokeRequired and re-invokes itself on the UI thread, so
        /// this handler also works when raised from the worker. All inputs, including OK and
        /// Cancel, are locked. The progress bar stays enabled so that clicking it can still cancel.
        /// </summary>
        private void OnProcessStart(object sender, System.EventArgs e)
        {
            VisibleOnProcess(true);
            EnableControls(false);
            AssingProgress(0);
            AsignStatus(_noCancelProcessText);
        }

        private void OnProcessChange(object sender, System.EventArgs e)
        {
            // ProgressPercentage goes straight into the bar's Value, so it must stay within the
            // bar's Minimum–Maximum range.
            AssingProgress(_dynamicTiling.ProgressPercentage);
        }

        private void OnProcessFinish(object sender, System.EventArgs e)
        {
            // The Cancel flag, set by clicking the bar, chooses between the cancelled and done
            // status texts.
            AsignStatus(_dynamicTiling.Cancel ? Localize.sCancelled : Localize.sDone_);
            VisibleOnProcess(false);
            EnableControls(true);            

            // Redraw must run on the UI thread, so it is invoked there when this handler is raised
            // from the worker.
            if (InvokeRequired)
                Invoke(new Action(() => RhinoDoc.ActiveDoc.Views.Redraw()));
            else
                RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnProgressClicked(object sender, System.EventArgs e)
        {
            // Only sets the flag; stopping is left to the tiling object, and OnProcessFinish reads
            // the flag again to pick the status text.
            _dynamicTiling.Cancel = true;
        }

        #endregion

        #region IXVANOR

        /// <summary>
        /// Each selected object's geometry is duplicated, so the tiling input is separate from the
        /// document objects. Extrusions become Breps, and an extrusion without a Brep form is
        /// dropped, so the list can be shorter than the selection. The new list replaces any
        /// earlier ObjectGeometry.
        /// </summary>
        private void selectMainGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            List<GeometryBase> geometry = selectMainGeometry.RhinoObjects.Select(x => x.DuplicateGeometry()).ToList();
            List<GeometryBase> newGeometry = new List<GeometryBase>();

            foreach (GeometryBase geo in geometry)
            {
                if (geo.ObjectType == ObjectType.Extrusion)
                {
                    if(geo.HasBrepForm)
                    {
                        Extrusion extrusion = geo as Extrusion;
                        if(extrusion != null)
                        {
                            Brep brep = extrusion.ToBrep();
                            newGeometry.Add(brep.Duplicate());                           
                        }
                    }
                }
                else
                {
                    newGeometry.Add(geo.Duplicate());
                }

            }

            _dynamicTiling.ObjectGeometry = newGeometry;

            CheckObjectSurfaceAndReDraw();
        }

        private void selectSurface_SelectedGeometry(object sender, GeometryArgs e)
        {
            // With nothing selected the previous target is kept.
            if (selectSurface.Breps.Count == 0) return;

            // Only the first surface of the first selected Brep is used; for example, picking a
            // two-face polysurface tiles onto face 0 alone.
            _dynamicTiling.TargetSurface = selectSurface.Breps[0].Surfaces[0].Duplicate() as Surface;

            CheckObjectSurfaceAndReDraw();
        }

        #endregion      

        #region AlignButtons

        /// <summary>
        /// Wired to buttonTextBottom's Click in InitializeComponent. It sets Bottom, checks only
        /// that button and starts a recompute.
        /// </summary>
        private void buttonTextTop_Click(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.Align = TilingAlign.Bottom;
            buttonTextBottom.Checked = true;
            buttonTextMiddle.Checked = false;
            buttonTextTop.Checked = false;
            UpdateColumn();
        }

        /// <summary>
        /// Keeps the three buttons mutually exclusive. Alignment changes recompute at once, unlike
        /// the numeric fields, which only flash Preview.
        /// </summary>
        private void buttonTextMiddle_Click(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.Align = TilingAlign.Middle;
            buttonTextBottom.Checked = false;
            buttonTextMiddle.Checked = true;
            buttonTextTop.Checked = false;
            UpdateColumn();
        }
        
        /// <summary>
        /// Wired to buttonTextTop's Click; sets Top and checks only buttonTextTop.
        /// </summary>
        private void buttonTextBottom_Click(object sender, System.EventArgs e)
        {
            _dynamicTiling.Parameters.Align = TilingAlign.Top;
            buttonTextBottom.Checked = false;
            buttonTextMiddle.Checked = false;
            buttonTextTop.Checked = true;
            UpdateColumn();
        }

        #endregion

        #region OkCancelButtons

        /// <summary>
        /// Cancel passes false, so KillControl cleans up without adding anything to the document;
        /// OK passes true and commits the result.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            KillControl(false);
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            KillControl(true);
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp();

        }

        #endregion

        #region Pvieww

        /// <summary>
        /// The flash stops first, then the worker starts. The Redraw below runs right after
        /// RunWorkerAsync returns, before the computation is known to be done; the finish handler
        /// redraws once more.
        /// </summary>
        private void buttonPreview_Click(object sender, System.EventArgs e)
        {
            ScreenTools.StopButtonFlash(buttonPreview);

            UpdateColumn();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        #endregion        

        /// <summary>
        /// Removing the static pipeline handlers first stops the preview from drawing and drops the
        /// static references that keep this control reachable.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
#pragma warning disable 618
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
#pragma warning restore 618

            ScreenTools.ReleaseAll();
            if (_dynamicTiling != null)
            {
                _dynamicTiling.OnStart -= OnProcessStart;
                _dynamicTiling.OnChange -= OnProcessChange;
                _dynamicTiling.OnFinish -= OnProcessFinish;

                if (addToDoc)
                {
                    // All additions sit in one undo record, so a single Undo removes the whole
                    // tiling. The new object ids are then grouped. When ResultGeometry is null,
                    // the group receives an empty id list.
                    uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sTiling);
                    List<Guid> geometryGroup = new List<Guid>();
                    if (_dynamicTiling != null)
                    {
                        if (_dynamicTiling.ResultGeometry != null)
                        {
                            geometryGroup.AddRange(_dynamicTiling.ResultGeometry.Select(geo => RhinoDoc.ActiveDoc.Objects.Add(geo)));
                        }
                    }
                    int groupId = RhinoDoc.ActiveDoc.Groups.Add(geometryGroup);
                    bool end = RhinoDoc.ActiveDoc.EndUndoRecord(id);
                }
            }

            // Base cleanup runs last, after the document holds the result.
            base.KillControl(addToDoc);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Runs on a thread-pool thread, so anything Compute triggers on the UI must go through the
        /// Invoke helpers below.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            _dynamicTiling.Compute();
        }

        /// <summary>
        /// These delegate types let each helper re-invoke itself on the UI thread. Invoke is
        /// synchronous, so the worker waits until the UI update finishes.
        /// </summary>
        private delegate void sEnableControlsDelegate(bool val);

        /// <summary>
        /// Toggles every input and button together; the progress bar is not in the list, which
        /// keeps it clickable for cancelling.
        /// </summary>
        private void EnableControls(bool val)
        {
            if (InvokeRequired)
            {
                sEnableControlsDelegate d = EnableControls;
                Invoke(d, new object[] {val});
            }
            else
            {
                this.buttonPreview.Enabled = val;
                this.nudHeight.Enabled = val;
                this.nudCountU.Enabled = val;
                this.nudCountV.Enabled = val;
                this.nudPaddingU.Enabled = val;
                this.nudPaddingV.Enabled = val;
                this.buttonTextMiddle.Enabled = val;
                this.buttonTextTop.Enabled = val;
                this.buttonTextBottom.Enabled = val;
                this.selectMainGeometry.Enabled = val;
                this.selectSurface.Enabled = val;
                this.buttonCancel.Enabled = val;
                this.buttonHelp.Enabled = val;
                this.buttonOK.Enabled = val;
            }
        }

        private void LocalizeControl()
        {
            labelX1.Text = Localize.sVertical_Aligment;
            groupPanelParameters.Text = Localize.sParameters;

            _noCancelProcessText = Localize.sClickToCancel;

            SetTopic(Localize.sDynamic_Tiling);

            // Delays are in milliseconds: a tip appears after 500, hides after 5000 and reappears
            // after 500 when moving between controls. ShowAlways shows tips even when the parent
            // form is inactive.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(pictureBoxCountU, Localize.sCopies_in_U);
            toolTip.SetToolTip(pictureBoxCopiesV, Localize.sCopies_in_V);
            toolTip.SetToolTip(pictureBoxPaddingU, Localize.sPadding_U);
            toolTip.SetToolTip(pictureBoxPaddingV, Localize.sPadding_V);
            toolTip.SetToolTip(pictureBoxHeight, Localize.sHeight);
            toolTip.SetToolTip(buttonOK, Localize.sOK);
            toolTip.SetToolTip(buttonHelp, Localize.sHelp);
            toolTip.SetToolTip(buttonCancel, Localize.sCancel);
            toolTip.SetToolTip(buttonTextBottom, Localize.toolbuttonTextBottom);
            toolTip.SetToolTip(buttonTextMiddle, Localize.toolbuttonTextMiddle);
            toolTip.SetToolTip(buttonTextTop, Localize.toolbuttonTextTop);
        }

        private delegate void sShowProgressDelegate(bool val);

        /// <summary>
        /// Refresh after each change repaints the bar immediately instead of waiting for the
        /// message loop, which matters while the UI thread is busy.
        /// </summary>
        private void VisibleOnProcess(bool val)
        {
            if (InvokeRequired)
            {
                sShowProgressDelegate d = VisibleOnProcess;
                Invoke(d, new object[] {val});
            }
            else
            {
                this.progressBarX1.Visible = val;
                this.progressBarX1.Refresh();
            }
        }

        private delegate void sAssignProgressDelegate(int i);

        private void AssingProgress(int val)
        {
            if (InvokeRequired)
            {
                sAssignProgressDelegate d = AssingProgress;
                Invoke(d, new object[] {val});
            }
            else
            {
                progressBarX1.Value = val;
                this.progressBarX1.Refresh();
            }

        }
        private delegate void sAsignStatusDelegate(string str);

        private void AsignStatus(string val)
        {
            if (InvokeRequired)
            {
                sAsignStatusDelegate d = AsignStatus;
                Invoke(d, new object[] {val});
            }
            else
            {
                progressBarX1.Text = val;
                this.progressBarX1.Refresh();
            }

        }

        /// <summary>
        /// The tiling object decides validity. If either input is invalid, nothing happens. When
        /// both pass, Preview flashes and the view redraws, but no computation starts here.
        /// </summary>
        private void CheckObjectSurfaceAndReDraw()
        {
            bool isObjectGeometryValid  = _dynamicTiling.IsValidObjectGeometry();
            bool isTargetSurfaceValid   = _dynamicTiling.IsValidTarget();

            if(!isObjectGeometryValid || !isTargetSurfaceValid) return;

            ScreenTools.MakeButtonFlash(buttonPreview);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// A request made while the worker is busy is dropped, not queued, so a second alignment
        /// click during a run has no effect.
        /// </summary>
        private void UpdateColumn()
        {
            if (!_bwWorker.IsBusy)
            {
                _bwWorker.RunWorkerAsync();
            }
        }

#pragma warning disable 618
        /// <summary>
        /// Draws the current ResultGeometry on every frame while the handler is attached; the null
        /// check covers frames before Load.
        /// </summary>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_dynamicTiling != null)
            {
                Icons.GeometryDrawer.DrawGeometry(_dynamicTiling.ResultGeometry, e);
            }
        }

        /// <summary>
        /// Hooked to both bounding-box events, so the preview counts in ordinary and zoom-extents
        /// bounds through the GeometryDrawer overload that takes box arguments.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_dynamicTiling != null)
            {
                Icons.GeometryDrawer.DrawGeometry(_dynamicTiling.ResultGeometry, e);
            }
        }
#pragma warning restore 618

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in InitializeComponent, so the null-conditional
                // call is what keeps this line from throwing.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
