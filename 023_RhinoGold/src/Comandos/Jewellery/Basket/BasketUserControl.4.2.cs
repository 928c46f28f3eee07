/*
 * Builds the control's settings UI: a General tab and a Curves tab with left and right columns of
 * numeric inputs, icons and switches, plus geometry pickers and a hidden progress bar. Each
 * input's change event is routed to a handler defined elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.Zoom;
using Rhino.Display;
using RhinoGold.Commands;
using RhinoGold.IXVANOR.Utils.Selection;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino;
using Rhino.DocObjects;
using RhinoGold.UI.Controls;
using EvroTra.CApplication;
using EvroTra;
using RhinoGold.IXVANOR.Utils.Curve;
using RhinoGold.IXVANOR.Objects.Jewellery.Parts;
using RhinoGold.IXVANOR.Objects.Objects.Parts;
using RhinoGold.IXVANOR.Control;
using StompBox;
using IXVANOR;
using RhinoGold.IXVANOR.Utils;
using RhinoGold.IXVANOR.Objects;
using Rhino.Input.Custom;
using Rhino.Geometry.Collections;
using RhinoGold.IXVANOR.Objects.Geometry;
using RhinoGold.IXVANOR.Utils.Geometry;
using RhinoGold.IXVANOR.Utils.Tools.Explode;
using RGUndo = Microsoft.Xna.Framework.RGUndo;
using RhinoGold.IXVANOR.Objects.Application;
using RhinoGold;
using RhinoGold.IXVANOR.Utils.Serialization;
using System.Windows.Forms.VisualStyles;
using RhinoGold.IXVANOR.Utils.UI;
using RhinoGold.IXVANOR.Utils.Curve.Basket;
using System.Speech.Recognition;
using DevComponents.DotNetBar.Controls;

using RhinoGold.IXVANOR.Honza.Marvin;

using System.Runtime.CompilerServices;

using RhinoGold.IXVANOR.Honza.BridgeWork;
using Newtonsoft.Json;
using RhinoGold.Comandos.Jewellery.Basket;
using IxsaRex;
using RhinoGold.IXVANOR.Utils.Geometry.Cluster;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Layout is suspended and BeginInit is called before any property is set, so NumericUpDown
        /// bounds and values are checked only at EndInit. Decimal arrays encode scale in the flags
        /// word: {1,0,0,65536} is 0.1, and {100,0,0,-2147483648} is -100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketUserControl));
            this.numericUpDownGeneralLeft2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralLeft4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralLeft3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralLeft1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralLeft0 = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGeneralLeft = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxGeneralLeft0 = new System.Windows.Forms.PictureBox();
            this.switchButtonGeneralLeft5 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxGeneralLeft1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralLeft2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralLeft3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralLeft4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralLeft5 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelGeneralRight = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownGeneralRight4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralRight3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralRight2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralRight0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGeneralRight1 = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxGeneralRight0 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralRight1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralRight2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralRight3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralRight4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGeneralRight5 = new System.Windows.Forms.PictureBox();
            this.numericUpDownGeneralRight5 = new System.Windows.Forms.NumericUpDown();
            this.switchButtonHidden = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxHidden = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelSelection = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryBrep = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryObjects = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.superTabControlSettings = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelCurves = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tableLayoutPanelCurves = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelCurveSelection = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryCurveLeft = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryCurveRight = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXLock = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelCurveSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelCurveRight = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxCurveRight8 = new System.Windows.Forms.PictureBox();
            this.numericUpDownCurveRight4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveRight6 = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxCurveRight2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveRight3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveRight4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveRight5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveRight6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveRight7 = new System.Windows.Forms.PictureBox();
            this.switchButtonCurveRight = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxCurveRight0 = new System.Windows.Forms.PictureBox();
            this.labelCurveRight = new System.Windows.Forms.Label();
            this.pictureBoxCurveRight1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelCurveLeft = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownCurveLeft4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurveLeft6 = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxCurveLeft2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCurveLeft8 = new System.Windows.Forms.PictureBox();
            this.switchButtonCurveLeft = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxCurveLeft0 = new System.Windows.Forms.PictureBox();
            this.labelCurveLeft = new System.Windows.Forms.Label();
            this.pictureBoxCurveLeft1 = new System.Windows.Forms.PictureBox();
            this.superTabItemCurves = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelGeneral = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItemGeneral = new DevComponents.DotNetBar.SuperTabItem();
            this.progressBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft0)).BeginInit();
            this.tableLayoutPanelGeneral.SuspendLayout();
            this.tableLayoutPanelGeneralLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft5)).BeginInit();
            this.tableLayoutPanelGeneralRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHidden)).BeginInit();
            this.tableLayoutPanelSelection.SuspendLayout();
            this.tableLayoutPanelAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlSettings)).BeginInit();
            this.superTabControlSettings.SuspendLayout();
            this.superTabControlPanelCurves.SuspendLayout();
            this.tableLayoutPanelCurves.SuspendLayout();
            this.tableLayoutPanelCurveSelection.SuspendLayout();
            this.tableLayoutPanelCurveSettings.SuspendLayout();
            this.tableLayoutPanelCurveRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight1)).BeginInit();
            this.tableLayoutPanelCurveLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft1)).BeginInit();
            this.superTabControlPanelGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 42);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 42);
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 629);
            this.panel2.Size = new System.Drawing.Size(1313, 42);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 42);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 42);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 42);
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1311, 542);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1313, 585);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(1313, 544);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvanced);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1313, 544);
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1313, 544);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 42);
            this.buttonXRedo.Visible = false;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 42);
            // 
            // numericUpDownGeneralLeft2
            // 
            this.numericUpDownGeneralLeft2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralLeft2.DecimalPlaces = 2;
            this.numericUpDownGeneralLeft2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralLeft2.Location = new System.Drawing.Point(42, 152);
            this.numericUpDownGeneralLeft2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownGeneralLeft2.Name = StringResources.Get(342200);
            this.numericUpDownGeneralLeft2.Size = new System.Drawing.Size(601, 20);
            this.numericUpDownGeneralLeft2.TabIndex = 14;
            this.numericUpDownGeneralLeft2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralLeft2.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownGeneralLeft2.ValueChanged += new System.EventHandler(this.numericUpDownGeneralLeft2_ValueChanged);
            // 
            // numericUpDownGeneralLeft4
            // 
            this.numericUpDownGeneralLeft4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralLeft4.DecimalPlaces = 2;
            this.numericUpDownGeneralLeft4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralLeft4.Location = new System.Drawing.Point(42, 282);
            this.numericUpDownGeneralLeft4.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownGeneralLeft4.Name = StringResources.Get(378480);
            this.numericUpDownGeneralLeft4.Size = new System.Drawing.Size(601, 20);
            this.numericUpDownGeneralLeft4.TabIndex = 13;
            this.numericUpDownGeneralLeft4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralLeft4.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDownGeneralLeft4.ValueChanged += new System.EventHandler(this.numericUpDownGeneralLeft4_ValueChanged);
            // 
            // numericUpDownGeneralLeft3
            // 
            this.numericUpDownGeneralLeft3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralLeft3.DecimalPlaces = 2;
            this.numericUpDownGeneralLeft3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralLeft3.Location = new System.Drawing.Point(42, 217);
            this.numericUpDownGeneralLeft3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownGeneralLeft3.Name = StringResources.Get(378519);
            this.numericUpDownGeneralLeft3.Size = new System.Drawing.Size(601, 20);
            this.numericUpDownGeneralLeft3.TabIndex = 12;
            this.numericUpDownGeneralLeft3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralLeft3.ValueChanged += new System.EventHandler(this.numericUpDownGeneralLeft3_ValueChanged);
            // 
            // numericUpDownGeneralLeft1
            // 
            this.numericUpDownGeneralLeft1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralLeft1.DecimalPlaces = 2;
            this.numericUpDownGeneralLeft1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralLeft1.Location = new System.Drawing.Point(42, 87);
            this.numericUpDownGeneralLeft1.Name = StringResources.Get(378552);
            this.numericUpDownGeneralLeft1.Size = new System.Drawing.Size(601, 20);
            this.numericUpDownGeneralLeft1.TabIndex = 11;
            this.numericUpDownGeneralLeft1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralLeft1.ValueChanged += new System.EventHandler(this.numericUpDownGeneralLeft1_ValueChanged);
            // 
            // numericUpDownGeneralLeft0
            // 
            this.numericUpDownGeneralLeft0.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralLeft0.DecimalPlaces = 2;
            this.numericUpDownGeneralLeft0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralLeft0.Location = new System.Drawing.Point(42, 22);
            this.numericUpDownGeneralLeft0.Name = StringResources.Get(260526);
            this.numericUpDownGeneralLeft0.Size = new System.Drawing.Size(601, 20);
            this.numericUpDownGeneralLeft0.TabIndex = 10;
            this.numericUpDownGeneralLeft0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralLeft0.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownGeneralLeft0.ValueChanged += new System.EventHandler(this.numericUpDownGeneralLeft0_ValueChanged);
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelGeneral.ColumnCount = 2;
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeneral.Controls.Add(this.tableLayoutPanelGeneralLeft, 0, 0);
            this.tableLayoutPanelGeneral.Controls.Add(this.tableLayoutPanelGeneralRight, 1, 0);
            this.tableLayoutPanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeneral.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGeneral.Name = StringResources.Get(256274);
            this.tableLayoutPanelGeneral.RowCount = 1;
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeneral.Size = new System.Drawing.Size(1305, 401);
            this.tableLayoutPanelGeneral.TabIndex = 20;
            // 
            // tableLayoutPanelGeneralLeft
            // 
            this.tableLayoutPanelGeneralLeft.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelGeneralLeft.ColumnCount = 2;
            this.tableLayoutPanelGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft0, 0, 0);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.numericUpDownGeneralLeft3, 1, 3);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.numericUpDownGeneralLeft4, 1, 4);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.numericUpDownGeneralLeft0, 1, 0);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.numericUpDownGeneralLeft1, 1, 1);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.numericUpDownGeneralLeft2, 1, 2);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.switchButtonGeneralLeft5, 1, 5);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft1, 0, 1);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft2, 0, 2);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft3, 0, 3);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft4, 0, 4);
            this.tableLayoutPanelGeneralLeft.Controls.Add(this.pictureBoxGeneralLeft5, 0, 5);
            this.tableLayoutPanelGeneralLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeneralLeft.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGeneralLeft.Name = StringResources.Get(80920);
            this.tableLayoutPanelGeneralLeft.RowCount = 6;
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralLeft.Size = new System.Drawing.Size(646, 395);
            this.tableLayoutPanelGeneralLeft.TabIndex = 21;
            // 
            // pictureBoxGeneralLeft0
            // 
            this.pictureBoxGeneralLeft0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft0.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(378585));
            this.pictureBoxGeneralLeft0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft0.Location = new System.Drawing.Point(4, 16);
            this.pictureBoxGeneralLeft0.Name = StringResources.Get(261113);
            this.pictureBoxGeneralLeft0.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft0.TabIndex = 158;
            this.pictureBoxGeneralLeft0.TabStop = false;
            // 
            // switchButtonGeneralLeft5
            // 
            this.switchButtonGeneralLeft5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonGeneralLeft5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonGeneralLeft5.FocusCuesEnabled = false;
            this.switchButtonGeneralLeft5.Location = new System.Drawing.Point(42, 350);
            this.switchButtonGeneralLeft5.Name = StringResources.Get(342309);
            this.switchButtonGeneralLeft5.Size = new System.Drawing.Size(65, 20);
            this.switchButtonGeneralLeft5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonGeneralLeft5.TabIndex = 26;
            this.switchButtonGeneralLeft5.Value = true;
            this.switchButtonGeneralLeft5.ValueObject = StringResources.Get(75093);
            this.switchButtonGeneralLeft5.ValueChanged += new System.EventHandler(this.switchButtonGeneralLeft5_ValueChanged);
            // 
            // pictureBoxGeneralLeft1
            // 
            this.pictureBoxGeneralLeft1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft1.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(378650));
            this.pictureBoxGeneralLeft1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft1.Location = new System.Drawing.Point(4, 81);
            this.pictureBoxGeneralLeft1.Name = StringResources.Get(378721);
            this.pictureBoxGeneralLeft1.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft1.TabIndex = 158;
            this.pictureBoxGeneralLeft1.TabStop = false;
            // 
            // pictureBoxGeneralLeft2
            // 
            this.pictureBoxGeneralLeft2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft2.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(378760));
            this.pictureBoxGeneralLeft2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft2.Location = new System.Drawing.Point(4, 146);
            this.pictureBoxGeneralLeft2.Name = StringResources.Get(342169);
            this.pictureBoxGeneralLeft2.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft2.TabIndex = 158;
            this.pictureBoxGeneralLeft2.TabStop = false;
            // 
            // pictureBoxGeneralLeft3
            // 
            this.pictureBoxGeneralLeft3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft3.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(378823));
            this.pictureBoxGeneralLeft3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft3.Location = new System.Drawing.Point(4, 211);
            this.pictureBoxGeneralLeft3.Name = StringResources.Get(378894);
            this.pictureBoxGeneralLeft3.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft3.TabIndex = 158;
            this.pictureBoxGeneralLeft3.TabStop = false;
            // 
            // pictureBoxGeneralLeft4
            // 
            this.pictureBoxGeneralLeft4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft4.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(378933));
            this.pictureBoxGeneralLeft4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft4.Location = new System.Drawing.Point(4, 276);
            this.pictureBoxGeneralLeft4.Name = StringResources.Get(379010);
            this.pictureBoxGeneralLeft4.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft4.TabIndex = 158;
            this.pictureBoxGeneralLeft4.TabStop = false;
            // 
            // pictureBoxGeneralLeft5
            // 
            this.pictureBoxGeneralLeft5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralLeft5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralLeft5.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379055));
            this.pictureBoxGeneralLeft5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralLeft5.Location = new System.Drawing.Point(4, 344);
            this.pictureBoxGeneralLeft5.Name = StringResources.Get(342264);
            this.pictureBoxGeneralLeft5.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralLeft5.TabIndex = 158;
            this.pictureBoxGeneralLeft5.TabStop = false;
            // 
            // tableLayoutPanelGeneralRight
            // 
            this.tableLayoutPanelGeneralRight.ColumnCount = 2;
            this.tableLayoutPanelGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight4, 1, 4);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight3, 1, 3);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight2, 1, 2);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight0, 1, 0);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight1, 1, 1);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight0, 0, 0);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight1, 0, 1);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight2, 0, 2);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight3, 0, 3);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight4, 0, 4);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.pictureBoxGeneralRight5, 0, 5);
            this.tableLayoutPanelGeneralRight.Controls.Add(this.numericUpDownGeneralRight5, 1, 5);
            this.tableLayoutPanelGeneralRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeneralRight.Location = new System.Drawing.Point(655, 3);
            this.tableLayoutPanelGeneralRight.Name = StringResources.Get(256309);
            this.tableLayoutPanelGeneralRight.RowCount = 6;
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelGeneralRight.Size = new System.Drawing.Size(647, 395);
            this.tableLayoutPanelGeneralRight.TabIndex = 22;
            // 
            // numericUpDownGeneralRight4
            // 
            this.numericUpDownGeneralRight4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight4.DecimalPlaces = 2;
            this.numericUpDownGeneralRight4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralRight4.Location = new System.Drawing.Point(42, 282);
            this.numericUpDownGeneralRight4.Name = StringResources.Get(379132);
            this.numericUpDownGeneralRight4.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight4.TabIndex = 38;
            this.numericUpDownGeneralRight4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownGeneralRight4.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight4_ValueChanged);
            // 
            // numericUpDownGeneralRight3
            // 
            this.numericUpDownGeneralRight3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight3.DecimalPlaces = 2;
            this.numericUpDownGeneralRight3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralRight3.Location = new System.Drawing.Point(42, 217);
            this.numericUpDownGeneralRight3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownGeneralRight3.Name = StringResources.Get(342136);
            this.numericUpDownGeneralRight3.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight3.TabIndex = 36;
            this.numericUpDownGeneralRight3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight3.Value = new decimal(new int[] { 8, 0, 0, -2147418112 });
            this.numericUpDownGeneralRight3.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight3_ValueChanged);
            // 
            // numericUpDownGeneralRight2
            // 
            this.numericUpDownGeneralRight2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight2.DecimalPlaces = 2;
            this.numericUpDownGeneralRight2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralRight2.Location = new System.Drawing.Point(42, 152);
            this.numericUpDownGeneralRight2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownGeneralRight2.Name = StringResources.Get(342346);
            this.numericUpDownGeneralRight2.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight2.TabIndex = 34;
            this.numericUpDownGeneralRight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight2.Value = new decimal(new int[] { 1, 0, 0, -2147418112 });
            this.numericUpDownGeneralRight2.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight2_ValueChanged);
            // 
            // numericUpDownGeneralRight0
            // 
            this.numericUpDownGeneralRight0.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight0.Location = new System.Drawing.Point(42, 22);
            this.numericUpDownGeneralRight0.Name = StringResources.Get(342379);
            this.numericUpDownGeneralRight0.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight0.TabIndex = 30;
            this.numericUpDownGeneralRight0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight0.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownGeneralRight0.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight0_ValueChanged);
            // 
            // numericUpDownGeneralRight1
            // 
            this.numericUpDownGeneralRight1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight1.Location = new System.Drawing.Point(42, 87);
            this.numericUpDownGeneralRight1.Name = StringResources.Get(342408);
            this.numericUpDownGeneralRight1.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight1.TabIndex = 32;
            this.numericUpDownGeneralRight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownGeneralRight1.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight1_ValueChanged);
            // 
            // pictureBoxGeneralRight0
            // 
            this.pictureBoxGeneralRight0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight0.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379159));
            this.pictureBoxGeneralRight0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight0.Location = new System.Drawing.Point(4, 16);
            this.pictureBoxGeneralRight0.Name = StringResources.Get(342437);
            this.pictureBoxGeneralRight0.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight0.TabIndex = 158;
            this.pictureBoxGeneralRight0.TabStop = false;
            // 
            // pictureBoxGeneralRight1
            // 
            this.pictureBoxGeneralRight1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight1.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379226));
            this.pictureBoxGeneralRight1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight1.Location = new System.Drawing.Point(4, 81);
            this.pictureBoxGeneralRight1.Name = StringResources.Get(342472);
            this.pictureBoxGeneralRight1.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight1.TabIndex = 158;
            this.pictureBoxGeneralRight1.TabStop = false;
            // 
            // pictureBoxGeneralRight2
            // 
            this.pictureBoxGeneralRight2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight2.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379293));
            this.pictureBoxGeneralRight2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight2.Location = new System.Drawing.Point(4, 146);
            this.pictureBoxGeneralRight2.Name = StringResources.Get(342507);
            this.pictureBoxGeneralRight2.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight2.TabIndex = 158;
            this.pictureBoxGeneralRight2.TabStop = false;
            // 
            // pictureBoxGeneralRight3
            // 
            this.pictureBoxGeneralRight3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight3.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379364));
            this.pictureBoxGeneralRight3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight3.Location = new System.Drawing.Point(4, 211);
            this.pictureBoxGeneralRight3.Name = StringResources.Get(342225);
            this.pictureBoxGeneralRight3.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight3.TabIndex = 158;
            this.pictureBoxGeneralRight3.TabStop = false;
            // 
            // pictureBoxGeneralRight4
            // 
            this.pictureBoxGeneralRight4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight4.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379435));
            this.pictureBoxGeneralRight4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight4.Location = new System.Drawing.Point(4, 276);
            this.pictureBoxGeneralRight4.Name = StringResources.Get(379500);
            this.pictureBoxGeneralRight4.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight4.TabIndex = 158;
            this.pictureBoxGeneralRight4.TabStop = false;
            // 
            // pictureBoxGeneralRight5
            // 
            this.pictureBoxGeneralRight5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxGeneralRight5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneralRight5.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379533));
            this.pictureBoxGeneralRight5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxGeneralRight5.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(379604));
            this.pictureBoxGeneralRight5.Location = new System.Drawing.Point(4, 344);
            this.pictureBoxGeneralRight5.Name = StringResources.Get(342546);
            this.pictureBoxGeneralRight5.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneralRight5.TabIndex = 158;
            this.pictureBoxGeneralRight5.TabStop = false;
            // 
            // numericUpDownGeneralRight5
            // 
            this.numericUpDownGeneralRight5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownGeneralRight5.DecimalPlaces = 2;
            this.numericUpDownGeneralRight5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGeneralRight5.Location = new System.Drawing.Point(42, 350);
            this.numericUpDownGeneralRight5.Name = StringResources.Get(260493);
            this.numericUpDownGeneralRight5.Size = new System.Drawing.Size(602, 20);
            this.numericUpDownGeneralRight5.TabIndex = 38;
            this.numericUpDownGeneralRight5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGeneralRight5.ValueChanged += new System.EventHandler(this.numericUpDownGeneralRight5_ValueChanged);
            // 
            // switchButtonHidden
            // 
            this.switchButtonHidden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonHidden.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonHidden.Location = new System.Drawing.Point(751, 3391);
            this.switchButtonHidden.Name = StringResources.Get(379655);
            this.switchButtonHidden.Size = new System.Drawing.Size(56, 17);
            this.switchButtonHidden.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonHidden.TabIndex = 24;
            this.switchButtonHidden.Visible = false;
            this.switchButtonHidden.ValueChanged += new System.EventHandler(this.switchButtonHidden_ValueChanged);
            // 
            // pictureBoxHidden
            // 
            this.pictureBoxHidden.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHidden.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHidden.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379692));
            this.pictureBoxHidden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxHidden.Location = new System.Drawing.Point(1782, 3376);
            this.pictureBoxHidden.Name = StringResources.Get(379769);
            this.pictureBoxHidden.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHidden.TabIndex = 158;
            this.pictureBoxHidden.TabStop = false;
            this.pictureBoxHidden.Visible = false;
            // 
            // tableLayoutPanelSelection
            // 
            this.tableLayoutPanelSelection.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSelection.ColumnCount = 2;
            this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.Controls.Add(this.selectGeometryBrep, 0, 0);
            this.tableLayoutPanelSelection.Controls.Add(this.selectGeometryObjects, 0, 0);
            this.tableLayoutPanelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSelection.Name = StringResources.Get(258806);
            this.tableLayoutPanelSelection.RowCount = 1;
            this.tableLayoutPanelSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanelSelection.Size = new System.Drawing.Size(1305, 81);
            this.tableLayoutPanelSelection.TabIndex = 21;
            // 
            // selectGeometryBrep
            // 
            this.selectGeometryBrep.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryBrep.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(341980));
            this.selectGeometryBrep.BailCurve = null;
            this.selectGeometryBrep.BaseCurve = null;
            this.selectGeometryBrep.ChannelProfile = null;
            this.selectGeometryBrep.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryBrep.CustomDisplayText = null;
            this.selectGeometryBrep.CustomToolTipBottomLeftText = null;
            this.selectGeometryBrep.CustomToolTipBottomRightText = null;
            this.selectGeometryBrep.CustomToolTipMainText = null;
            this.selectGeometryBrep.CustomToolTipTopLeftText = null;
            this.selectGeometryBrep.CustomToolTipTopRightText = null;
            this.selectGeometryBrep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryBrep.Flash = true;
            this.selectGeometryBrep.Flip = false;
            this.selectGeometryBrep.GemTemplate = null;
            this.selectGeometryBrep.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometryBrep.HideElements = false;
            this.selectGeometryBrep.HideMainButton = false;
            this.selectGeometryBrep.ImagePath = null;
            this.selectGeometryBrep.IsSelecting = false;
            this.selectGeometryBrep.LoadDefaultElement = true;
            this.selectGeometryBrep.Location = new System.Drawing.Point(655, 3);
            this.selectGeometryBrep.LockElements = false;
            this.selectGeometryBrep.Material = null;
            this.selectGeometryBrep.Name = StringResources.Get(342043);
            this.selectGeometryBrep.Profile = null;
            this.selectGeometryBrep.QuantityInterval = false;
            this.selectGeometryBrep.QuantityToSelect = 1u;
            this.selectGeometryBrep.Required = true;
            this.selectGeometryBrep.RhinoMold = false;
            this.selectGeometryBrep.SecondRing = null;
            this.selectGeometryBrep.ShankCurve = null;
            this.selectGeometryBrep.ShowFlipButton = false;
            this.selectGeometryBrep.ShowTextInViewport = true;
            this.selectGeometryBrep.SideCurve = null;
            this.selectGeometryBrep.SignetTopCurve = null;
            this.selectGeometryBrep.Size = new System.Drawing.Size(647, 75);
            this.selectGeometryBrep.SubObjectSelection = false;
            this.selectGeometryBrep.TabIndex = 125;
            this.selectGeometryBrep.Texture = null;
            this.selectGeometryBrep.WorkAsButton = true;
            this.selectGeometryBrep.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryBrep_SelectedGeometry);
            // 
            // selectGeometryObjects
            // 
            this.selectGeometryObjects.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryObjects.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379814));
            this.selectGeometryObjects.BailCurve = null;
            this.selectGeometryObjects.BaseCurve = null;
            this.selectGeometryObjects.ChannelProfile = null;
            this.selectGeometryObjects.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryObjects.CustomDisplayText = null;
            this.selectGeometryObjects.CustomToolTipBottomLeftText = null;
            this.selectGeometryObjects.CustomToolTipBottomRightText = null;
            this.selectGeometryObjects.CustomToolTipMainText = null;
            this.selectGeometryObjects.CustomToolTipTopLeftText = null;
            this.selectGeometryObjects.CustomToolTipTopRightText = null;
            this.selectGeometryObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryObjects.Flash = true;
            this.selectGeometryObjects.Flip = false;
            this.selectGeometryObjects.GemTemplate = null;
            this.selectGeometryObjects.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometryObjects.HideElements = false;
            this.selectGeometryObjects.HideMainButton = false;
            this.selectGeometryObjects.ImagePath = null;
            this.selectGeometryObjects.IsSelecting = false;
            this.selectGeometryObjects.LoadDefaultElement = true;
            this.selectGeometryObjects.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryObjects.LockElements = true;
            this.selectGeometryObjects.Material = null;
            this.selectGeometryObjects.Name = StringResources.Get(379873);
            this.selectGeometryObjects.Profile = null;
            this.selectGeometryObjects.QuantityInterval = false;
            this.selectGeometryObjects.QuantityToSelect = 1u;
            this.selectGeometryObjects.Required = true;
            this.selectGeometryObjects.RhinoMold = false;
            this.selectGeometryObjects.SecondRing = null;
            this.selectGeometryObjects.ShankCurve = null;
            this.selectGeometryObjects.ShowFlipButton = false;
            this.selectGeometryObjects.ShowTextInViewport = true;
            this.selectGeometryObjects.SideCurve = null;
            this.selectGeometryObjects.SignetTopCurve = null;
            this.selectGeometryObjects.Size = new System.Drawing.Size(646, 75);
            this.selectGeometryObjects.SubObjectSelection = false;
            this.selectGeometryObjects.TabIndex = 124;
            this.selectGeometryObjects.Texture = null;
            this.selectGeometryObjects.WorkAsButton = false;
            this.selectGeometryObjects.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryObjects_SelectedGeometry);
            this.selectGeometryObjects.StartSelecting += new System.EventHandler(this.selectGeometryObjects_StartSelecting);
            // 
            // tableLayoutPanelAdvanced
            // 
            this.tableLayoutPanelAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelAdvanced.ColumnCount = 1;
            this.tableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelSelection, 0, 0);
            this.tableLayoutPanelAdvanced.Controls.Add(this.superTabControlSettings, 0, 1);
            this.tableLayoutPanelAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAdvanced.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelAdvanced.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAdvanced.Name = StringResources.Get(259109);
            this.tableLayoutPanelAdvanced.RowCount = 4;
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 453F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanelAdvanced.Size = new System.Drawing.Size(1311, 543);
            this.tableLayoutPanelAdvanced.TabIndex = 22;
            // 
            // superTabControlSettings
            // 
            this.superTabControlSettings.ControlBox.CloseBox.Name = "";
            this.superTabControlSettings.ControlBox.MenuBox.Name = "";
            this.superTabControlSettings.ControlBox.Name = "";
            this.superTabControlSettings.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlSettings.ControlBox.MenuBox,
            this.superTabControlSettings.ControlBox.CloseBox});
            this.superTabControlSettings.Controls.Add(this.superTabControlPanelCurves);
            this.superTabControlSettings.Controls.Add(this.superTabControlPanelGeneral);
            this.superTabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlSettings.Location = new System.Drawing.Point(3, 90);
            this.superTabControlSettings.Name = StringResources.Get(333816);
            this.superTabControlSettings.ReorderTabsEnabled = true;
            this.superTabControlSettings.SelectedTabFont = new System.Drawing.Font(StringResources.Get(51062), 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlSettings.SelectedTabIndex = 0;
            this.superTabControlSettings.Size = new System.Drawing.Size(1305, 447);
            this.superTabControlSettings.TabFont = new System.Drawing.Font(StringResources.Get(51062), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlSettings.TabIndex = 23;
            this.superTabControlSettings.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemGeneral,
            this.superTabItemCurves});
            this.superTabControlSettings.Text = StringResources.Get(70585);
            // 
            // superTabControlPanelCurves
            // 
            this.superTabControlPanelCurves.Controls.Add(this.tableLayoutPanelCurves);
            this.superTabControlPanelCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelCurves.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanelCurves.Name = StringResources.Get(52921);
            this.superTabControlPanelCurves.Size = new System.Drawing.Size(1305, 401);
            this.superTabControlPanelCurves.TabIndex = 0;
            this.superTabControlPanelCurves.TabItem = this.superTabItemCurves;
            // 
            // tableLayoutPanelCurves
            // 
            this.tableLayoutPanelCurves.ColumnCount = 1;
            this.tableLayoutPanelCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurves.Controls.Add(this.tableLayoutPanelCurveSelection, 0, 0);
            this.tableLayoutPanelCurves.Controls.Add(this.tableLayoutPanelCurveSettings, 0, 1);
            this.tableLayoutPanelCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurves.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCurves.Name = StringResources.Get(259039);
            this.tableLayoutPanelCurves.RowCount = 2;
            this.tableLayoutPanelCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanelCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurves.Size = new System.Drawing.Size(1305, 401);
            this.tableLayoutPanelCurves.TabIndex = 1;
            // 
            // tableLayoutPanelCurveSelection
            // 
            this.tableLayoutPanelCurveSelection.ColumnCount = 3;
            this.tableLayoutPanelCurveSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurveSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelCurveSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurveSelection.Controls.Add(this.selectGeometryCurveLeft, 0, 0);
            this.tableLayoutPanelCurveSelection.Controls.Add(this.selectGeometryCurveRight, 2, 0);
            this.tableLayoutPanelCurveSelection.Controls.Add(this.buttonXLock, 1, 0);
            this.tableLayoutPanelCurveSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurveSelection.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelCurveSelection.Name = StringResources.Get(258771);
            this.tableLayoutPanelCurveSelection.RowCount = 1;
            this.tableLayoutPanelCurveSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelCurveSelection.Size = new System.Drawing.Size(1299, 83);
            this.tableLayoutPanelCurveSelection.TabIndex = 0;
            // 
            // selectGeometryCurveLeft
            // 
            this.selectGeometryCurveLeft.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryCurveLeft.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(344003));
            this.selectGeometryCurveLeft.BailCurve = null;
            this.selectGeometryCurveLeft.BaseCurve = null;
            this.selectGeometryCurveLeft.ChannelProfile = null;
            this.selectGeometryCurveLeft.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryCurveLeft.CustomDisplayText = null;
            this.selectGeometryCurveLeft.CustomToolTipBottomLeftText = null;
            this.selectGeometryCurveLeft.CustomToolTipBottomRightText = null;
            this.selectGeometryCurveLeft.CustomToolTipMainText = null;
            this.selectGeometryCurveLeft.CustomToolTipTopLeftText = null;
            this.selectGeometryCurveLeft.CustomToolTipTopRightText = null;
            this.selectGeometryCurveLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryCurveLeft.Flash = true;
            this.selectGeometryCurveLeft.Flip = false;
            this.selectGeometryCurveLeft.GemTemplate = null;
            this.selectGeometryCurveLeft.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryCurveLeft.HideElements = false;
            this.selectGeometryCurveLeft.HideMainButton = false;
            this.selectGeometryCurveLeft.ImagePath = null;
            this.selectGeometryCurveLeft.IsSelecting = false;
            this.selectGeometryCurveLeft.LoadDefaultElement = true;
            this.selectGeometryCurveLeft.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryCurveLeft.LockElements = true;
            this.selectGeometryCurveLeft.Material = null;
            this.selectGeometryCurveLeft.Name = StringResources.Get(344078);
            this.selectGeometryCurveLeft.Profile = null;
            this.selectGeometryCurveLeft.QuantityInterval = false;
            this.selectGeometryCurveLeft.QuantityToSelect = 1u;
            this.selectGeometryCurveLeft.Required = true;
            this.selectGeometryCurveLeft.RhinoMold = false;
            this.selectGeometryCurveLeft.SecondRing = null;
            this.selectGeometryCurveLeft.ShankCurve = null;
            this.selectGeometryCurveLeft.ShowFlipButton = false;
            this.selectGeometryCurveLeft.ShowTextInViewport = true;
            this.selectGeometryCurveLeft.SideCurve = null;
            this.selectGeometryCurveLeft.SignetTopCurve = null;
            this.selectGeometryCurveLeft.Size = new System.Drawing.Size(630, 77);
            this.selectGeometryCurveLeft.SubObjectSelection = false;
            this.selectGeometryCurveLeft.TabIndex = 125;
            this.selectGeometryCurveLeft.Texture = null;
            this.selectGeometryCurveLeft.WorkAsButton = false;
            this.selectGeometryCurveLeft.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryCurveLeft_SelectedGeometry);
            // 
            // selectGeometryCurveRight
            // 
            this.selectGeometryCurveRight.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryCurveRight.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(344121));
            this.selectGeometryCurveRight.BailCurve = null;
            this.selectGeometryCurveRight.BaseCurve = null;
            this.selectGeometryCurveRight.ChannelProfile = null;
            this.selectGeometryCurveRight.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryCurveRight.CustomDisplayText = null;
            this.selectGeometryCurveRight.CustomToolTipBottomLeftText = null;
            this.selectGeometryCurveRight.CustomToolTipBottomRightText = null;
            this.selectGeometryCurveRight.CustomToolTipMainText = null;
            this.selectGeometryCurveRight.CustomToolTipTopLeftText = null;
            this.selectGeometryCurveRight.CustomToolTipTopRightText = null;
            this.selectGeometryCurveRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryCurveRight.Flash = true;
            this.selectGeometryCurveRight.Flip = false;
            this.selectGeometryCurveRight.GemTemplate = null;
            this.selectGeometryCurveRight.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryCurveRight.HideElements = false;
            this.selectGeometryCurveRight.HideMainButton = false;
            this.selectGeometryCurveRight.ImagePath = null;
            this.selectGeometryCurveRight.IsSelecting = false;
            this.selectGeometryCurveRight.LoadDefaultElement = true;
            this.selectGeometryCurveRight.Location = new System.Drawing.Point(666, 3);
            this.selectGeometryCurveRight.LockElements = true;
            this.selectGeometryCurveRight.Material = null;
            this.selectGeometryCurveRight.Name = StringResources.Get(344202);
            this.selectGeometryCurveRight.Profile = null;
            this.selectGeometryCurveRight.QuantityInterval = false;
            this.selectGeometryCurveRight.QuantityToSelect = 1u;
            this.selectGeometryCurveRight.Required = true;
            this.selectGeometryCurveRight.RhinoMold = false;
            this.selectGeometryCurveRight.SecondRing = null;
            this.selectGeometryCurveRight.ShankCurve = null;
            this.selectGeometryCurveRight.ShowFlipButton = false;
            this.selectGeometryCurveRight.ShowTextInViewport = true;
            this.selectGeometryCurveRight.SideCurve = null;
            this.selectGeometryCurveRight.SignetTopCurve = null;
            this.selectGeometryCurveRight.Size = new System.Drawing.Size(630, 77);
            this.selectGeometryCurveRight.SubObjectSelection = false;
            this.selectGeometryCurveRight.TabIndex = 126;
            this.selectGeometryCurveRight.Texture = null;
            this.selectGeometryCurveRight.WorkAsButton = false;
            this.selectGeometryCurveRight.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryCurveRight_SelectedGeometry);
            // 
            // buttonXLock
            // 
            this.buttonXLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXLock.FocusCuesEnabled = false;
            this.buttonXLock.Image = Resources.unlock24x24;
            this.buttonXLock.Location = new System.Drawing.Point(639, 3);
            this.buttonXLock.Name = StringResources.Get(8331);
            this.buttonXLock.Size = new System.Drawing.Size(21, 75);
            this.buttonXLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLock.TabIndex = 127;
            this.buttonXLock.Click += new System.EventHandler(this.buttonXLock_Click);
            // 
            // tableLayoutPanelCurveSettings
            // 
            this.tableLayoutPanelCurveSettings.ColumnCount = 2;
            this.tableLayoutPanelCurveSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurveSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurveSettings.Controls.Add(this.tableLayoutPanelCurveRight, 1, 0);
            this.tableLayoutPanelCurveSettings.Controls.Add(this.tableLayoutPanelCurveLeft, 0, 0);
            this.tableLayoutPanelCurveSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurveSettings.Location = new System.Drawing.Point(3, 92);
            this.tableLayoutPanelCurveSettings.Name = StringResources.Get(274778);
            this.tableLayoutPanelCurveSettings.RowCount = 1;
            this.tableLayoutPanelCurveSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCurveSettings.Size = new System.Drawing.Size(1299, 306);
            this.tableLayoutPanelCurveSettings.TabIndex = 1;
            // 
            // tableLayoutPanelCurveRight
            // 
            this.tableLayoutPanelCurveRight.ColumnCount = 2;
            this.tableLayoutPanelCurveRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCurveRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight8, 0, 8);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight4, 1, 4);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight5, 1, 5);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight2, 1, 2);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight7, 1, 7);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight3, 1, 3);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight8, 1, 8);
            this.tableLayoutPanelCurveRight.Controls.Add(this.numericUpDownCurveRight6, 1, 6);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight2, 0, 2);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight3, 0, 3);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight4, 0, 4);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight5, 0, 5);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight6, 0, 6);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight7, 0, 7);
            this.tableLayoutPanelCurveRight.Controls.Add(this.switchButtonCurveRight, 1, 0);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight0, 0, 0);
            this.tableLayoutPanelCurveRight.Controls.Add(this.labelCurveRight, 1, 1);
            this.tableLayoutPanelCurveRight.Controls.Add(this.pictureBoxCurveRight1, 0, 1);
            this.tableLayoutPanelCurveRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurveRight.Location = new System.Drawing.Point(652, 3);
            this.tableLayoutPanelCurveRight.Name = StringResources.Get(274173);
            this.tableLayoutPanelCurveRight.RowCount = 9;
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveRight.Size = new System.Drawing.Size(644, 300);
            this.tableLayoutPanelCurveRight.TabIndex = 2;
            // 
            // pictureBoxCurveRight8
            // 
            this.pictureBoxCurveRight8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight8.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(379900));
            this.pictureBoxCurveRight8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight8.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(343189));
            this.pictureBoxCurveRight8.Location = new System.Drawing.Point(3, 269);
            this.pictureBoxCurveRight8.Name = StringResources.Get(343256);
            this.pictureBoxCurveRight8.Size = new System.Drawing.Size(32, 26);
            this.pictureBoxCurveRight8.TabIndex = 161;
            this.pictureBoxCurveRight8.TabStop = false;
            // 
            // numericUpDownCurveRight4
            // 
            this.numericUpDownCurveRight4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight4.DecimalPlaces = 2;
            this.numericUpDownCurveRight4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight4.Location = new System.Drawing.Point(41, 138);
            this.numericUpDownCurveRight4.Name = StringResources.Get(342861);
            this.numericUpDownCurveRight4.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight4.TabIndex = 7;
            this.numericUpDownCurveRight4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCurveRight4.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight4_ValueChanged);
            // 
            // numericUpDownCurveRight5
            // 
            this.numericUpDownCurveRight5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight5.DecimalPlaces = 2;
            this.numericUpDownCurveRight5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight5.Location = new System.Drawing.Point(41, 171);
            this.numericUpDownCurveRight5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveRight5.Name = StringResources.Get(379987);
            this.numericUpDownCurveRight5.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight5.TabIndex = 10;
            this.numericUpDownCurveRight5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight5.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight5_ValueChanged);
            // 
            // numericUpDownCurveRight2
            // 
            this.numericUpDownCurveRight2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight2.DecimalPlaces = 2;
            this.numericUpDownCurveRight2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight2.Location = new System.Drawing.Point(41, 72);
            this.numericUpDownCurveRight2.Name = StringResources.Get(342645);
            this.numericUpDownCurveRight2.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight2.TabIndex = 6;
            this.numericUpDownCurveRight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight2.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight2_ValueChanged);
            // 
            // numericUpDownCurveRight7
            // 
            this.numericUpDownCurveRight7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight7.Location = new System.Drawing.Point(41, 237);
            this.numericUpDownCurveRight7.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDownCurveRight7.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDownCurveRight7.Name = StringResources.Get(343012);
            this.numericUpDownCurveRight7.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight7.TabIndex = 5;
            this.numericUpDownCurveRight7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight7.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight7_ValueChanged);
            // 
            // numericUpDownCurveRight3
            // 
            this.numericUpDownCurveRight3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight3.DecimalPlaces = 2;
            this.numericUpDownCurveRight3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight3.Location = new System.Drawing.Point(41, 105);
            this.numericUpDownCurveRight3.Name = StringResources.Get(380042);
            this.numericUpDownCurveRight3.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight3.TabIndex = 15;
            this.numericUpDownCurveRight3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight3.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight3_ValueChanged);
            // 
            // numericUpDownCurveRight8
            // 
            this.numericUpDownCurveRight8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight8.DecimalPlaces = 2;
            this.numericUpDownCurveRight8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight8.Location = new System.Drawing.Point(41, 272);
            this.numericUpDownCurveRight8.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveRight8.Name = StringResources.Get(343311);
            this.numericUpDownCurveRight8.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight8.TabIndex = 13;
            this.numericUpDownCurveRight8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight8.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight8_ValueChanged);
            // 
            // numericUpDownCurveRight6
            // 
            this.numericUpDownCurveRight6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveRight6.DecimalPlaces = 2;
            this.numericUpDownCurveRight6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveRight6.Location = new System.Drawing.Point(41, 204);
            this.numericUpDownCurveRight6.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveRight6.Name = StringResources.Get(380091);
            this.numericUpDownCurveRight6.Size = new System.Drawing.Size(600, 20);
            this.numericUpDownCurveRight6.TabIndex = 17;
            this.numericUpDownCurveRight6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveRight6.ValueChanged += new System.EventHandler(this.numericUpDownCurveRight6_ValueChanged);
            // 
            // pictureBoxCurveRight2
            // 
            this.pictureBoxCurveRight2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight2.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380152));
            this.pictureBoxCurveRight2.Location = new System.Drawing.Point(3, 70);
            this.pictureBoxCurveRight2.Name = StringResources.Get(342955);
            this.pictureBoxCurveRight2.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight2.TabIndex = 160;
            this.pictureBoxCurveRight2.TabStop = false;
            // 
            // pictureBoxCurveRight3
            // 
            this.pictureBoxCurveRight3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight3.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380221));
            this.pictureBoxCurveRight3.Location = new System.Drawing.Point(3, 103);
            this.pictureBoxCurveRight3.Name = StringResources.Get(380288);
            this.pictureBoxCurveRight3.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight3.TabIndex = 160;
            this.pictureBoxCurveRight3.TabStop = false;
            // 
            // pictureBoxCurveRight4
            // 
            this.pictureBoxCurveRight4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight4.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(342696));
            this.pictureBoxCurveRight4.Location = new System.Drawing.Point(3, 136);
            this.pictureBoxCurveRight4.Name = StringResources.Get(342761);
            this.pictureBoxCurveRight4.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight4.TabIndex = 160;
            this.pictureBoxCurveRight4.TabStop = false;
            // 
            // pictureBoxCurveRight5
            // 
            this.pictureBoxCurveRight5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight5.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380343));
            this.pictureBoxCurveRight5.Location = new System.Drawing.Point(3, 169);
            this.pictureBoxCurveRight5.Name = StringResources.Get(380416);
            this.pictureBoxCurveRight5.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight5.TabIndex = 160;
            this.pictureBoxCurveRight5.TabStop = false;
            // 
            // pictureBoxCurveRight6
            // 
            this.pictureBoxCurveRight6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight6.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380477));
            this.pictureBoxCurveRight6.Location = new System.Drawing.Point(3, 202);
            this.pictureBoxCurveRight6.Name = StringResources.Get(380556);
            this.pictureBoxCurveRight6.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight6.TabIndex = 160;
            this.pictureBoxCurveRight6.TabStop = false;
            // 
            // pictureBoxCurveRight7
            // 
            this.pictureBoxCurveRight7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight7.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(343063));
            this.pictureBoxCurveRight7.Location = new System.Drawing.Point(3, 235);
            this.pictureBoxCurveRight7.Name = StringResources.Get(343132);
            this.pictureBoxCurveRight7.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight7.TabIndex = 160;
            this.pictureBoxCurveRight7.TabStop = false;
            // 
            // switchButtonCurveRight
            // 
            this.switchButtonCurveRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonCurveRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonCurveRight.FocusCuesEnabled = false;
            this.switchButtonCurveRight.Location = new System.Drawing.Point(41, 7);
            this.switchButtonCurveRight.Name = StringResources.Get(342908);
            this.switchButtonCurveRight.Size = new System.Drawing.Size(66, 18);
            this.switchButtonCurveRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonCurveRight.TabIndex = 9;
            this.switchButtonCurveRight.Value = true;
            this.switchButtonCurveRight.ValueObject = StringResources.Get(75093);
            this.switchButtonCurveRight.ValueChanged += new System.EventHandler(this.switchButtonCurveRight_ValueChanged);
            // 
            // pictureBoxCurveRight0
            // 
            this.pictureBoxCurveRight0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight0.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380623));
            this.pictureBoxCurveRight0.Location = new System.Drawing.Point(3, 4);
            this.pictureBoxCurveRight0.Name = StringResources.Get(342814);
            this.pictureBoxCurveRight0.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight0.TabIndex = 160;
            this.pictureBoxCurveRight0.TabStop = false;
            // 
            // labelCurveRight
            // 
            this.labelCurveRight.AutoSize = true;
            this.labelCurveRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCurveRight.Location = new System.Drawing.Point(41, 33);
            this.labelCurveRight.Name = StringResources.Get(380682);
            this.labelCurveRight.Size = new System.Drawing.Size(128, 33);
            this.labelCurveRight.TabIndex = 162;
            this.labelCurveRight.Text = StringResources.Get(380735);
            this.labelCurveRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxCurveRight1
            // 
            this.pictureBoxCurveRight1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveRight1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveRight1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveRight1.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(262613));
            this.pictureBoxCurveRight1.Location = new System.Drawing.Point(3, 37);
            this.pictureBoxCurveRight1.Name = StringResources.Get(250837);
            this.pictureBoxCurveRight1.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveRight1.TabIndex = 160;
            this.pictureBoxCurveRight1.TabStop = false;
            // 
            // tableLayoutPanelCurveLeft
            // 
            this.tableLayoutPanelCurveLeft.ColumnCount = 2;
            this.tableLayoutPanelCurveLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelCurveLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft4, 1, 4);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft5, 1, 5);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft2, 1, 2);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft7, 1, 7);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft3, 1, 3);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft8, 1, 8);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.numericUpDownCurveLeft6, 1, 6);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft2, 0, 2);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft3, 0, 3);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft4, 0, 4);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft5, 0, 5);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft6, 0, 6);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft7, 0, 7);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft8, 0, 8);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.switchButtonCurveLeft, 1, 0);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft0, 0, 0);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.labelCurveLeft, 1, 1);
            this.tableLayoutPanelCurveLeft.Controls.Add(this.pictureBoxCurveLeft1, 0, 1);
            this.tableLayoutPanelCurveLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCurveLeft.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelCurveLeft.Name = StringResources.Get(259074);
            this.tableLayoutPanelCurveLeft.RowCount = 9;
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelCurveLeft.Size = new System.Drawing.Size(643, 300);
            this.tableLayoutPanelCurveLeft.TabIndex = 1;
            // 
            // numericUpDownCurveLeft4
            // 
            this.numericUpDownCurveLeft4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft4.DecimalPlaces = 2;
            this.numericUpDownCurveLeft4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft4.Location = new System.Drawing.Point(42, 138);
            this.numericUpDownCurveLeft4.Name = StringResources.Get(343544);
            this.numericUpDownCurveLeft4.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft4.TabIndex = 7;
            this.numericUpDownCurveLeft4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCurveLeft4.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft4_ValueChanged);
            // 
            // numericUpDownCurveLeft5
            // 
            this.numericUpDownCurveLeft5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft5.DecimalPlaces = 2;
            this.numericUpDownCurveLeft5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft5.Location = new System.Drawing.Point(42, 171);
            this.numericUpDownCurveLeft5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveLeft5.Name = StringResources.Get(380784);
            this.numericUpDownCurveLeft5.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft5.TabIndex = 10;
            this.numericUpDownCurveLeft5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft5.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft5_ValueChanged);
            // 
            // numericUpDownCurveLeft2
            // 
            this.numericUpDownCurveLeft2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft2.DecimalPlaces = 2;
            this.numericUpDownCurveLeft2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft2.Location = new System.Drawing.Point(42, 72);
            this.numericUpDownCurveLeft2.Name = StringResources.Get(343448);
            this.numericUpDownCurveLeft2.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft2.TabIndex = 6;
            this.numericUpDownCurveLeft2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft2.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft2_ValueChanged);
            // 
            // numericUpDownCurveLeft7
            // 
            this.numericUpDownCurveLeft7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft7.Location = new System.Drawing.Point(42, 237);
            this.numericUpDownCurveLeft7.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDownCurveLeft7.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDownCurveLeft7.Name = StringResources.Get(343585);
            this.numericUpDownCurveLeft7.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft7.TabIndex = 5;
            this.numericUpDownCurveLeft7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft7.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft7_ValueChanged);
            // 
            // numericUpDownCurveLeft3
            // 
            this.numericUpDownCurveLeft3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft3.DecimalPlaces = 2;
            this.numericUpDownCurveLeft3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft3.Location = new System.Drawing.Point(42, 105);
            this.numericUpDownCurveLeft3.Name = StringResources.Get(380833);
            this.numericUpDownCurveLeft3.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft3.TabIndex = 15;
            this.numericUpDownCurveLeft3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft3.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft3_ValueChanged);
            // 
            // numericUpDownCurveLeft8
            // 
            this.numericUpDownCurveLeft8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft8.DecimalPlaces = 2;
            this.numericUpDownCurveLeft8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft8.Location = new System.Drawing.Point(42, 272);
            this.numericUpDownCurveLeft8.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveLeft8.Name = StringResources.Get(343854);
            this.numericUpDownCurveLeft8.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft8.TabIndex = 13;
            this.numericUpDownCurveLeft8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft8.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft8_ValueChanged);
            // 
            // numericUpDownCurveLeft6
            // 
            this.numericUpDownCurveLeft6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCurveLeft6.DecimalPlaces = 2;
            this.numericUpDownCurveLeft6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownCurveLeft6.Location = new System.Drawing.Point(42, 204);
            this.numericUpDownCurveLeft6.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCurveLeft6.Name = StringResources.Get(380876);
            this.numericUpDownCurveLeft6.Size = new System.Drawing.Size(598, 20);
            this.numericUpDownCurveLeft6.TabIndex = 17;
            this.numericUpDownCurveLeft6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCurveLeft6.ValueChanged += new System.EventHandler(this.numericUpDownCurveLeft6_ValueChanged);
            // 
            // pictureBoxCurveLeft2
            // 
            this.pictureBoxCurveLeft2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft2.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380931));
            this.pictureBoxCurveLeft2.Location = new System.Drawing.Point(4, 70);
            this.pictureBoxCurveLeft2.Name = StringResources.Get(343493);
            this.pictureBoxCurveLeft2.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft2.TabIndex = 160;
            this.pictureBoxCurveLeft2.TabStop = false;
            // 
            // pictureBoxCurveLeft3
            // 
            this.pictureBoxCurveLeft3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft3.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(380994));
            this.pictureBoxCurveLeft3.Location = new System.Drawing.Point(4, 103);
            this.pictureBoxCurveLeft3.Name = StringResources.Get(381055);
            this.pictureBoxCurveLeft3.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft3.TabIndex = 160;
            this.pictureBoxCurveLeft3.TabStop = false;
            // 
            // pictureBoxCurveLeft4
            // 
            this.pictureBoxCurveLeft4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft4.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(343897));
            this.pictureBoxCurveLeft4.Location = new System.Drawing.Point(4, 136);
            this.pictureBoxCurveLeft4.Name = StringResources.Get(343956);
            this.pictureBoxCurveLeft4.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft4.TabIndex = 160;
            this.pictureBoxCurveLeft4.TabStop = false;
            // 
            // pictureBoxCurveLeft5
            // 
            this.pictureBoxCurveLeft5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft5.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(381104));
            this.pictureBoxCurveLeft5.Location = new System.Drawing.Point(4, 169);
            this.pictureBoxCurveLeft5.Name = StringResources.Get(381171);
            this.pictureBoxCurveLeft5.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft5.TabIndex = 160;
            this.pictureBoxCurveLeft5.TabStop = false;
            // 
            // pictureBoxCurveLeft6
            // 
            this.pictureBoxCurveLeft6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft6.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(381226));
            this.pictureBoxCurveLeft6.Location = new System.Drawing.Point(4, 202);
            this.pictureBoxCurveLeft6.Name = StringResources.Get(381299);
            this.pictureBoxCurveLeft6.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft6.TabIndex = 160;
            this.pictureBoxCurveLeft6.TabStop = false;
            // 
            // pictureBoxCurveLeft7
            // 
            this.pictureBoxCurveLeft7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft7.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(343630));
            this.pictureBoxCurveLeft7.Location = new System.Drawing.Point(4, 235);
            this.pictureBoxCurveLeft7.Name = StringResources.Get(343693);
            this.pictureBoxCurveLeft7.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft7.TabIndex = 160;
            this.pictureBoxCurveLeft7.TabStop = false;
            // 
            // pictureBoxCurveLeft8
            // 
            this.pictureBoxCurveLeft8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft8.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.Get(381360));
            this.pictureBoxCurveLeft8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft8.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(343744));
            this.pictureBoxCurveLeft8.Location = new System.Drawing.Point(4, 269);
            this.pictureBoxCurveLeft8.Name = StringResources.Get(343805);
            this.pictureBoxCurveLeft8.Size = new System.Drawing.Size(32, 26);
            this.pictureBoxCurveLeft8.TabIndex = 160;
            this.pictureBoxCurveLeft8.TabStop = false;
            // 
            // switchButtonCurveLeft
            // 
            this.switchButtonCurveLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonCurveLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonCurveLeft.FocusCuesEnabled = false;
            this.switchButtonCurveLeft.Location = new System.Drawing.Point(42, 6);
            this.switchButtonCurveLeft.Name = StringResources.Get(343407);
            this.switchButtonCurveLeft.Size = new System.Drawing.Size(65, 20);
            this.switchButtonCurveLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonCurveLeft.TabIndex = 9;
            this.switchButtonCurveLeft.Value = true;
            this.switchButtonCurveLeft.ValueObject = StringResources.Get(75093);
            this.switchButtonCurveLeft.ValueChanged += new System.EventHandler(this.switchButtonCurveLeft_ValueChanged);
            // 
            // pictureBoxCurveLeft0
            // 
            this.pictureBoxCurveLeft0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft0.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(381441));
            this.pictureBoxCurveLeft0.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxCurveLeft0.Name = StringResources.Get(343360);
            this.pictureBoxCurveLeft0.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft0.TabIndex = 160;
            this.pictureBoxCurveLeft0.TabStop = false;
            // 
            // labelCurveLeft
            // 
            this.labelCurveLeft.AutoSize = true;
            this.labelCurveLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCurveLeft.Location = new System.Drawing.Point(42, 33);
            this.labelCurveLeft.Name = StringResources.Get(381500);
            this.labelCurveLeft.Size = new System.Drawing.Size(114, 33);
            this.labelCurveLeft.TabIndex = 161;
            this.labelCurveLeft.Text = StringResources.Get(381537);
            this.labelCurveLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxCurveLeft1
            // 
            this.pictureBoxCurveLeft1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCurveLeft1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCurveLeft1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCurveLeft1.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(256049));
            this.pictureBoxCurveLeft1.Location = new System.Drawing.Point(4, 37);
            this.pictureBoxCurveLeft1.Name = StringResources.Get(250647);
            this.pictureBoxCurveLeft1.Size = new System.Drawing.Size(32, 25);
            this.pictureBoxCurveLeft1.TabIndex = 160;
            this.pictureBoxCurveLeft1.TabStop = false;
            // 
            // superTabItemCurves
            // 
            this.superTabItemCurves.AttachedControl = this.superTabControlPanelCurves;
            this.superTabItemCurves.GlobalItem = false;
            this.superTabItemCurves.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(340598));
            this.superTabItemCurves.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            this.superTabItemCurves.Name = StringResources.Get(47580);
            // 
            // superTabControlPanelGeneral
            // 
            this.superTabControlPanelGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            this.superTabControlPanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelGeneral.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanelGeneral.Name = StringResources.Get(52132);
            this.superTabControlPanelGeneral.Size = new System.Drawing.Size(1305, 401);
            this.superTabControlPanelGeneral.TabIndex = 1;
            this.superTabControlPanelGeneral.TabItem = this.superTabItemGeneral;
            // 
            // superTabItemGeneral
            // 
            this.superTabItemGeneral.AttachedControl = this.superTabControlPanelGeneral;
            this.superTabItemGeneral.GlobalItem = false;
            this.superTabItemGeneral.Image = (System.Drawing.Image)resources.GetObject(StringResources.Get(291448));
            this.superTabItemGeneral.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            this.superTabItemGeneral.Name = StringResources.Get(54426);
            // 
            // progressBarX
            // 
            this.progressBarX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarX.Location = new System.Drawing.Point(0, 604);
            this.progressBarX.Name = StringResources.Get(71052);
            this.progressBarX.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarX.Size = new System.Drawing.Size(1313, 25);
            this.progressBarX.TabIndex = 24;
            this.progressBarX.Text = StringResources.Get(71052);
            this.progressBarX.Visible = false;
            // 
            // BasketUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.progressBarX);
            this.Controls.Add(this.switchButtonHidden);
            this.Controls.Add(this.pictureBoxHidden);
            this.Name = StringResources.Get(381580);
            this.Size = new System.Drawing.Size(1313, 746);
            this.Load += new System.EventHandler(this.BasketUserControl_Load);
            this.Controls.SetChildIndex(this.pictureBoxHidden, 0);
            this.Controls.SetChildIndex(this.switchButtonHidden, 0);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.progressBarX, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralLeft0)).EndInit();
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneralLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralLeft5)).EndInit();
            this.tableLayoutPanelGeneralRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneralRight5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeneralRight5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHidden)).EndInit();
            this.tableLayoutPanelSelection.ResumeLayout(false);
            this.tableLayoutPanelAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlSettings)).EndInit();
            this.superTabControlSettings.ResumeLayout(false);
            this.superTabControlPanelCurves.ResumeLayout(false);
            this.tableLayoutPanelCurves.ResumeLayout(false);
            this.tableLayoutPanelCurveSelection.ResumeLayout(false);
            this.tableLayoutPanelCurveSettings.ResumeLayout(false);
            this.tableLayoutPanelCurveRight.ResumeLayout(false);
            this.tableLayoutPanelCurveRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveRight6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveRight1)).EndInit();
            this.tableLayoutPanelCurveLeft.ResumeLayout(false);
            this.tableLayoutPanelCurveLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurveLeft6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurveLeft1)).EndInit();
            this.superTabControlPanelGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
