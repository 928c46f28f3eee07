/*
 * Builds the split shank panel's four tabs of numeric fields, switches, geometry pickers and curve
 * editors, routing many fields to shared change handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RhinoGold;
using System.Collections.Generic;
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
	public partial class SplitShankControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
	{
		#region
		/// <summary>
		/// Each default Value or Checked state is set before its change handler is attached, so
		/// these defaults do not trigger those handlers.
		/// </summary>
		private void  InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitShankControl));
            this.ucRingSelector2 = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.nupc404Anteiror = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.switchbuttonc201 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sliderc204 = new DevComponents.DotNetBar.Controls.Slider();
            this.label1 = new System.Windows.Forms.Label();
            this.selectGeometryFurther = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label32 = new System.Windows.Forms.Label();
            this.nupceTaperTotalWidth = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.nupceBulgeHeight = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nupceBulgeWidth = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.selectGeometryClosest = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label6 = new System.Windows.Forms.Label();
            this.nupc401Height = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nupc405Height = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.switchbuttonc407 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.nupceTestBulgeLength = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nupceTestBulgeTrim = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.nupceResizeHeight = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.nupceResizeWidth = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.dcSameScaleResize = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.nupceTaperWidth = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.switchbutton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.label24 = new System.Windows.Forms.Label();
            this.nupceTaperLength = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.nupceTaperAngle = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.nupceTaperSlopeLength = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nupceTaperHeight = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.nupceBulgeAngle = new System.Windows.Forms.NumericUpDown();
            this.selectGeometryBulge = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label16 = new System.Windows.Forms.Label();
            this.nupceBulgeTopOffset = new System.Windows.Forms.NumericUpDown();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnPreviewCenter = new DevComponents.DotNetBar.ButtonX();
            this.centerCurveControl = new RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector();
            this.comboBoxExCenter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItemLeft = new DevComponents.Editors.ComboItem();
            this.comboItemRight = new DevComponents.Editors.ComboItem();
            this.comboItemBoth = new DevComponents.Editors.ComboItem();
            this.btnAddCenter = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteCurveCenter = new DevComponents.DotNetBar.ButtonX();
            this.btnOkCenter = new DevComponents.DotNetBar.ButtonX();
            this.curve2DControl2 = new RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.rgMultipleCurveSelector2 = new RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxExSide = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.btnPreviewSide = new DevComponents.DotNetBar.ButtonX();
            this.btnClearSide = new DevComponents.DotNetBar.ButtonX();
            this.curve2DControl1 = new RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupPanelTrimOutside = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label189 = new System.Windows.Forms.Label();
            this.nupTrimOutBottomOffset = new System.Windows.Forms.NumericUpDown();
            this.label188 = new System.Windows.Forms.Label();
            this.nupTrimOutTopOffset = new System.Windows.Forms.NumericUpDown();
            this.selectGeometryTrimOut = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.label100 = new System.Windows.Forms.Label();
            this.switchbuttonc11 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.groupPanelTrim = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.nupdTrimScaleX = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxMountingTrim = new System.Windows.Forms.PictureBox();
            this.label97 = new System.Windows.Forms.Label();
            this.nupTrimFrontOffSet = new System.Windows.Forms.NumericUpDown();
            this.comboboxTrimTopOptions = new System.Windows.Forms.RadioButton();
            this.switchbutton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.nupdTrimTopOffSet = new System.Windows.Forms.NumericUpDown();
            this.rbMarquiseTrimOuter = new System.Windows.Forms.RadioButton();
            this.nupTrimBottomOffset = new System.Windows.Forms.NumericUpDown();
            this.nupTrimBottomheight = new System.Windows.Forms.NumericUpDown();
            this.groupPanelDomeRef = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label191 = new System.Windows.Forms.Label();
            this.nup404DomeHeight = new System.Windows.Forms.NumericUpDown();
            this.label190 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.nupDomeTopOffset = new System.Windows.Forms.NumericUpDown();
            this.nupDomeDistance = new System.Windows.Forms.NumericUpDown();
            this.label192 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.nupDomeLength = new System.Windows.Forms.NumericUpDown();
            this.label193 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.nupDomeRefScaleX = new System.Windows.Forms.NumericUpDown();
            this.nupDomeWidth = new System.Windows.Forms.NumericUpDown();
            this.nupDomeOffset = new System.Windows.Forms.NumericUpDown();
            this.label196 = new System.Windows.Forms.Label();
            this.switchbutton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.superTabItem7 = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.cmdInsert = new DevComponents.DotNetBar.ButtonItem();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupc404Anteiror)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperTotalWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupc401Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupc405Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTestBulgeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTestBulgeTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceResizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceResizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcSameScaleResize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperSlopeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeTopOffset)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.groupPanelTrimOutside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimOutBottomOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimOutTopOffset)).BeginInit();
            this.groupPanelTrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdTrimScaleX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMountingTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimFrontOffSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdTrimTopOffSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimBottomOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimBottomheight)).BeginInit();
            this.groupPanelDomeRef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup404DomeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeTopOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeRefScaleX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // ucRingSelector2
            // 
            this.ucRingSelector2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucRingSelector2.AutoSize = true;
            this.ucRingSelector2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucRingSelector2.Location = new System.Drawing.Point(418, 5241);
            this.ucRingSelector2.MinimumSize = new System.Drawing.Size(285, 0);
            this.ucRingSelector2.Name = "ucRingSelector2";
            this.ucRingSelector2.ShowExtended = true;
            this.ucRingSelector2.Size = new System.Drawing.Size(285, 96);
            this.ucRingSelector2.TabIndex = 9;
            this.ucRingSelector2.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.ucrsRinSelector_OnChanged);
            // 
            // superTabControl1
            // 
            this.superTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Location = new System.Drawing.Point(46, 66);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1119, 462);
            this.superTabControl1.TabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 10;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem7});
            this.superTabControl1.Text = "Shank";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.label15);
            this.superTabControlPanel1.Controls.Add(this.nupc404Anteiror);
            this.superTabControlPanel1.Controls.Add(this.label10);
            this.superTabControlPanel1.Controls.Add(this.switchbuttonc201);
            this.superTabControlPanel1.Controls.Add(this.sliderc204);
            this.superTabControlPanel1.Controls.Add(this.label1);
            this.superTabControlPanel1.Controls.Add(this.selectGeometryFurther);
            this.superTabControlPanel1.Controls.Add(this.label32);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperTotalWidth);
            this.superTabControlPanel1.Controls.Add(this.label31);
            this.superTabControlPanel1.Controls.Add(this.nupceBulgeHeight);
            this.superTabControlPanel1.Controls.Add(this.label9);
            this.superTabControlPanel1.Controls.Add(this.nupceBulgeWidth);
            this.superTabControlPanel1.Controls.Add(this.label4);
            this.superTabControlPanel1.Controls.Add(this.label5);
            this.superTabControlPanel1.Controls.Add(this.selectGeometryClosest);
            this.superTabControlPanel1.Controls.Add(this.label6);
            this.superTabControlPanel1.Controls.Add(this.nupc401Height);
            this.superTabControlPanel1.Controls.Add(this.label11);
            this.superTabControlPanel1.Controls.Add(this.nupc405Height);
            this.superTabControlPanel1.Controls.Add(this.label12);
            this.superTabControlPanel1.Controls.Add(this.switchbuttonc407);
            this.superTabControlPanel1.Controls.Add(this.radioButton4);
            this.superTabControlPanel1.Controls.Add(this.radioButton3);
            this.superTabControlPanel1.Controls.Add(this.label2);
            this.superTabControlPanel1.Controls.Add(this.nupceTestBulgeLength);
            this.superTabControlPanel1.Controls.Add(this.label22);
            this.superTabControlPanel1.Controls.Add(this.nupceTestBulgeTrim);
            this.superTabControlPanel1.Controls.Add(this.label30);
            this.superTabControlPanel1.Controls.Add(this.nupceResizeHeight);
            this.superTabControlPanel1.Controls.Add(this.label29);
            this.superTabControlPanel1.Controls.Add(this.nupceResizeWidth);
            this.superTabControlPanel1.Controls.Add(this.label27);
            this.superTabControlPanel1.Controls.Add(this.dcSameScaleResize);
            this.superTabControlPanel1.Controls.Add(this.label28);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperWidth);
            this.superTabControlPanel1.Controls.Add(this.label26);
            this.superTabControlPanel1.Controls.Add(this.switchbutton2);
            this.superTabControlPanel1.Controls.Add(this.label24);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperLength);
            this.superTabControlPanel1.Controls.Add(this.label23);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperAngle);
            this.superTabControlPanel1.Controls.Add(this.label25);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperSlopeLength);
            this.superTabControlPanel1.Controls.Add(this.label17);
            this.superTabControlPanel1.Controls.Add(this.nupceTaperHeight);
            this.superTabControlPanel1.Controls.Add(this.label19);
            this.superTabControlPanel1.Controls.Add(this.nupceBulgeAngle);
            this.superTabControlPanel1.Controls.Add(this.selectGeometryBulge);
            this.superTabControlPanel1.Controls.Add(this.label16);
            this.superTabControlPanel1.Controls.Add(this.nupceBulgeTopOffset);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1119, 437);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(144, 358);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 154;
            this.label15.Text = "Point Location";
            // 
            // nupc404Anteiror
            // 
            this.nupc404Anteiror.DecimalPlaces = 1;
            this.nupc404Anteiror.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupc404Anteiror.Location = new System.Drawing.Point(228, 354);
            this.nupc404Anteiror.Name = "nupc404Anteiror";
            this.nupc404Anteiror.Size = new System.Drawing.Size(57, 20);
            this.nupc404Anteiror.TabIndex = 153;
            this.nupc404Anteiror.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupc404Anteiror.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupc404Anteiror.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 362);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 152;
            this.label10.Text = "Transparency";
            // 
            // switchbuttonc201
            // 
            // 
            // 
            // 
            this.switchbuttonc201.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbuttonc201.Location = new System.Drawing.Point(73, 359);
            this.switchbuttonc201.Name = "switchbuttonc201";
            this.switchbuttonc201.Size = new System.Drawing.Size(57, 20);
            this.switchbuttonc201.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbuttonc201.TabIndex = 151;
            this.switchbuttonc201.ValueChanged += new System.EventHandler(this.chbTransparency_CheckedChanged);
            // 
            // sliderc204
            // 
            // 
            // 
            // 
            this.sliderc204.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderc204.LabelWidth = 55;
            this.sliderc204.Location = new System.Drawing.Point(0, 415);
            this.sliderc204.Maximum = 20;
            this.sliderc204.Name = "sliderc204";
            this.sliderc204.Size = new System.Drawing.Size(288, 20);
            this.sliderc204.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderc204.TabIndex = 150;
            this.sliderc204.Text = "Color";
            this.sliderc204.Value = 10;
            this.sliderc204.ValueChanged += new System.EventHandler(this.sliderc204_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(164, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Further Closed";
            // 
            // selectGeometryFurther
            // 
            this.selectGeometryFurther.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryFurther.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryFurther.BackgroundImage")));
            this.selectGeometryFurther.BailCurve = null;
            this.selectGeometryFurther.BaseCurve = null;
            this.selectGeometryFurther.ChannelProfile = null;
            this.selectGeometryFurther.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryFurther.CustomDisplayText = null;
            this.selectGeometryFurther.CustomToolTipBottomLeftText = null;
            this.selectGeometryFurther.CustomToolTipBottomRightText = null;
            this.selectGeometryFurther.CustomToolTipMainText = null;
            this.selectGeometryFurther.CustomToolTipTopLeftText = null;
            this.selectGeometryFurther.CustomToolTipTopRightText = null;
            this.selectGeometryFurther.Flash = true;
            this.selectGeometryFurther.Flip = false;
            this.selectGeometryFurther.GemTemplate = null;
            this.selectGeometryFurther.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryFurther.HideElements = false;
            this.selectGeometryFurther.HideMainButton = false;
            this.selectGeometryFurther.ImagePath = null;
            this.selectGeometryFurther.IsSelecting = false;
            this.selectGeometryFurther.LoadDefaultElement = true;
            this.selectGeometryFurther.Location = new System.Drawing.Point(164, 108);
            this.selectGeometryFurther.LockElements = false;
            this.selectGeometryFurther.Material = null;
            this.selectGeometryFurther.Name = "selectGeometryFurther";
            this.selectGeometryFurther.Profile = null;
            this.selectGeometryFurther.QuantityInterval = false;
            this.selectGeometryFurther.QuantityToSelect = ((uint)(0u));
            this.selectGeometryFurther.Required = true;
            this.selectGeometryFurther.RhinoMold = false;
            this.selectGeometryFurther.SecondRing = null;
            this.selectGeometryFurther.ShankCurve = null;
            this.selectGeometryFurther.ShowFlipButton = false;
            this.selectGeometryFurther.ShowTextInViewport = true;
            this.selectGeometryFurther.SideCurve = null;
            this.selectGeometryFurther.SignetTopCurve = null;
            this.selectGeometryFurther.Size = new System.Drawing.Size(121, 75);
            this.selectGeometryFurther.SubObjectSelection = false;
            this.selectGeometryFurther.TabIndex = 46;
            this.selectGeometryFurther.Texture = null;
            this.selectGeometryFurther.WorkAsButton = false;
            this.selectGeometryFurther.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryFurther_SelectedGeometry);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(3, 159);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(86, 13);
            this.label32.TabIndex = 45;
            this.label32.Text = "Bulge angle(ccw)";
            // 
            // nupceTaperTotalWidth
            // 
            this.nupceTaperTotalWidth.DecimalPlaces = 1;
            this.nupceTaperTotalWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperTotalWidth.Location = new System.Drawing.Point(98, 157);
            this.nupceTaperTotalWidth.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceTaperTotalWidth.Name = "nupceTaperTotalWidth";
            this.nupceTaperTotalWidth.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperTotalWidth.TabIndex = 44;
            this.nupceTaperTotalWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperTotalWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTaperTotalWidth.ValueChanged += new System.EventHandler(this.nupceTaperAngle_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(3, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 13);
            this.label31.TabIndex = 43;
            this.label31.Text = "Taper angle(ccw)";
            // 
            // nupceBulgeHeight
            // 
            this.nupceBulgeHeight.DecimalPlaces = 1;
            this.nupceBulgeHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceBulgeHeight.Location = new System.Drawing.Point(98, 132);
            this.nupceBulgeHeight.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceBulgeHeight.Name = "nupceBulgeHeight";
            this.nupceBulgeHeight.Size = new System.Drawing.Size(57, 20);
            this.nupceBulgeHeight.TabIndex = 42;
            this.nupceBulgeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceBulgeHeight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupceBulgeHeight.ValueChanged += new System.EventHandler(this.nupceTaperAngle_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(139, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "Taper slope length";
            // 
            // nupceBulgeWidth
            // 
            this.nupceBulgeWidth.DecimalPlaces = 3;
            this.nupceBulgeWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.nupceBulgeWidth.Location = new System.Drawing.Point(229, 185);
            this.nupceBulgeWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nupceBulgeWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nupceBulgeWidth.Name = "nupceBulgeWidth";
            this.nupceBulgeWidth.Size = new System.Drawing.Size(57, 20);
            this.nupceBulgeWidth.TabIndex = 40;
            this.nupceBulgeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceBulgeWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            196608});
            this.nupceBulgeWidth.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(147, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Closest Closed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Profile Left/Right";
            // 
            // selectGeometryClosest
            // 
            this.selectGeometryClosest.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryClosest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryClosest.BackgroundImage")));
            this.selectGeometryClosest.BailCurve = null;
            this.selectGeometryClosest.BaseCurve = null;
            this.selectGeometryClosest.ChannelProfile = null;
            this.selectGeometryClosest.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryClosest.CustomDisplayText = null;
            this.selectGeometryClosest.CustomToolTipBottomLeftText = null;
            this.selectGeometryClosest.CustomToolTipBottomRightText = null;
            this.selectGeometryClosest.CustomToolTipMainText = null;
            this.selectGeometryClosest.CustomToolTipTopLeftText = null;
            this.selectGeometryClosest.CustomToolTipTopRightText = null;
            this.selectGeometryClosest.Flash = true;
            this.selectGeometryClosest.Flip = false;
            this.selectGeometryClosest.GemTemplate = null;
            this.selectGeometryClosest.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryClosest.HideElements = false;
            this.selectGeometryClosest.HideMainButton = false;
            this.selectGeometryClosest.ImagePath = null;
            this.selectGeometryClosest.IsSelecting = false;
            this.selectGeometryClosest.LoadDefaultElement = true;
            this.selectGeometryClosest.Location = new System.Drawing.Point(146, 17);
            this.selectGeometryClosest.LockElements = false;
            this.selectGeometryClosest.Material = null;
            this.selectGeometryClosest.Name = "selectGeometryClosest";
            this.selectGeometryClosest.Profile = null;
            this.selectGeometryClosest.QuantityInterval = false;
            this.selectGeometryClosest.QuantityToSelect = ((uint)(0u));
            this.selectGeometryClosest.Required = true;
            this.selectGeometryClosest.RhinoMold = false;
            this.selectGeometryClosest.SecondRing = null;
            this.selectGeometryClosest.ShankCurve = null;
            this.selectGeometryClosest.ShowFlipButton = false;
            this.selectGeometryClosest.ShowTextInViewport = true;
            this.selectGeometryClosest.SideCurve = null;
            this.selectGeometryClosest.SignetTopCurve = null;
            this.selectGeometryClosest.Size = new System.Drawing.Size(139, 75);
            this.selectGeometryClosest.SubObjectSelection = false;
            this.selectGeometryClosest.TabIndex = 37;
            this.selectGeometryClosest.Texture = null;
            this.selectGeometryClosest.WorkAsButton = false;
            this.selectGeometryClosest.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryClosest_SelectedGeometry);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(135, 230);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Closest Length(ccw)";
            // 
            // nupc401Height
            // 
            this.nupc401Height.DecimalPlaces = 1;
            this.nupc401Height.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupc401Height.Location = new System.Drawing.Point(228, 227);
            this.nupc401Height.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupc401Height.Name = "nupc401Height";
            this.nupc401Height.Size = new System.Drawing.Size(57, 20);
            this.nupc401Height.TabIndex = 35;
            this.nupc401Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupc401Height.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupc401Height.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(139, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Closest Width(cw)";
            // 
            // nupc405Height
            // 
            this.nupc405Height.DecimalPlaces = 1;
            this.nupc405Height.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupc405Height.Location = new System.Drawing.Point(229, 206);
            this.nupc405Height.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupc405Height.Name = "nupc405Height";
            this.nupc405Height.Size = new System.Drawing.Size(57, 20);
            this.nupc405Height.TabIndex = 33;
            this.nupc405Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupc405Height.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupc405Height.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(1, 337);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Steepness %";
            // 
            // switchbuttonc407
            // 
            // 
            // 
            // 
            this.switchbuttonc407.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbuttonc407.Location = new System.Drawing.Point(73, 334);
            this.switchbuttonc407.Name = "switchbuttonc407";
            this.switchbuttonc407.Size = new System.Drawing.Size(57, 20);
            this.switchbuttonc407.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbuttonc407.TabIndex = 31;
            this.switchbuttonc407.ValueChanged += new System.EventHandler(this.chbTransparency_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(75, 392);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(53, 17);
            this.radioButton4.TabIndex = 30;
            this.radioButton4.Text = "Limit";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.rbLimit_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(4, 392);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 17);
            this.radioButton3.TabIndex = 29;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Fillet";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.rbFillet_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(143, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Length(cw U)";
            // 
            // nupceTestBulgeLength
            // 
            this.nupceTestBulgeLength.DecimalPlaces = 1;
            this.nupceTestBulgeLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTestBulgeLength.Location = new System.Drawing.Point(228, 248);
            this.nupceTestBulgeLength.Name = "nupceTestBulgeLength";
            this.nupceTestBulgeLength.Size = new System.Drawing.Size(57, 20);
            this.nupceTestBulgeLength.TabIndex = 27;
            this.nupceTestBulgeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTestBulgeLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTestBulgeLength.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(142, 336);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 13);
            this.label22.TabIndex = 26;
            this.label22.Text = "Closest Trim";
            // 
            // nupceTestBulgeTrim
            // 
            this.nupceTestBulgeTrim.DecimalPlaces = 3;
            this.nupceTestBulgeTrim.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nupceTestBulgeTrim.Location = new System.Drawing.Point(227, 332);
            this.nupceTestBulgeTrim.Name = "nupceTestBulgeTrim";
            this.nupceTestBulgeTrim.Size = new System.Drawing.Size(57, 20);
            this.nupceTestBulgeTrim.TabIndex = 25;
            this.nupceTestBulgeTrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTestBulgeTrim.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nupceTestBulgeTrim.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(143, 316);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 13);
            this.label30.TabIndex = 24;
            this.label30.Text = "Based on Width";
            // 
            // nupceResizeHeight
            // 
            this.nupceResizeHeight.DecimalPlaces = 2;
            this.nupceResizeHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceResizeHeight.Location = new System.Drawing.Point(228, 311);
            this.nupceResizeHeight.Name = "nupceResizeHeight";
            this.nupceResizeHeight.Size = new System.Drawing.Size(57, 20);
            this.nupceResizeHeight.TabIndex = 23;
            this.nupceResizeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceResizeHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceResizeHeight.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(143, 295);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "Based on Height";
            // 
            // nupceResizeWidth
            // 
            this.nupceResizeWidth.DecimalPlaces = 3;
            this.nupceResizeWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.nupceResizeWidth.Location = new System.Drawing.Point(228, 290);
            this.nupceResizeWidth.Name = "nupceResizeWidth";
            this.nupceResizeWidth.Size = new System.Drawing.Size(57, 20);
            this.nupceResizeWidth.TabIndex = 21;
            this.nupceResizeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceResizeWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nupceResizeWidth.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(140, 272);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Resize Same Scale";
            // 
            // dcSameScaleResize
            // 
            this.dcSameScaleResize.DecimalPlaces = 2;
            this.dcSameScaleResize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dcSameScaleResize.Location = new System.Drawing.Point(228, 269);
            this.dcSameScaleResize.Name = "dcSameScaleResize";
            this.dcSameScaleResize.Size = new System.Drawing.Size(57, 20);
            this.dcSameScaleResize.TabIndex = 19;
            this.dcSameScaleResize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dcSameScaleResize.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.dcSameScaleResize.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(0, 313);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 18;
            this.label28.Text = "Limit Height";
            // 
            // nupceTaperWidth
            // 
            this.nupceTaperWidth.DecimalPlaces = 1;
            this.nupceTaperWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperWidth.Location = new System.Drawing.Point(74, 311);
            this.nupceTaperWidth.Name = "nupceTaperWidth";
            this.nupceTaperWidth.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperWidth.TabIndex = 17;
            this.nupceTaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTaperWidth.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(5, 109);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 14;
            this.label26.Text = "Accepted Cut";
            // 
            // switchbutton2
            // 
            // 
            // 
            // 
            this.switchbutton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbutton2.Location = new System.Drawing.Point(101, 106);
            this.switchbutton2.Name = "switchbutton2";
            this.switchbutton2.Size = new System.Drawing.Size(57, 20);
            this.switchbutton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbutton2.TabIndex = 13;
            this.switchbutton2.ValueChanged += new System.EventHandler(this.chbAccepted_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(-2, 291);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Taper length";
            // 
            // nupceTaperLength
            // 
            this.nupceTaperLength.DecimalPlaces = 1;
            this.nupceTaperLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperLength.Location = new System.Drawing.Point(74, 289);
            this.nupceTaperLength.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceTaperLength.Name = "nupceTaperLength";
            this.nupceTaperLength.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperLength.TabIndex = 11;
            this.nupceTaperLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperLength.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(-2, 270);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Bulge Width";
            // 
            // nupceTaperAngle
            // 
            this.nupceTaperAngle.DecimalPlaces = 1;
            this.nupceTaperAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperAngle.Location = new System.Drawing.Point(74, 268);
            this.nupceTaperAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceTaperAngle.Name = "nupceTaperAngle";
            this.nupceTaperAngle.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperAngle.TabIndex = 9;
            this.nupceTaperAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTaperAngle.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(-2, 249);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "Bulge Height";
            // 
            // nupceTaperSlopeLength
            // 
            this.nupceTaperSlopeLength.DecimalPlaces = 1;
            this.nupceTaperSlopeLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperSlopeLength.Location = new System.Drawing.Point(74, 247);
            this.nupceTaperSlopeLength.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceTaperSlopeLength.Name = "nupceTaperSlopeLength";
            this.nupceTaperSlopeLength.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperSlopeLength.TabIndex = 7;
            this.nupceTaperSlopeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperSlopeLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTaperSlopeLength.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(0, 228);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Taper Height";
            // 
            // nupceTaperHeight
            // 
            this.nupceTaperHeight.DecimalPlaces = 1;
            this.nupceTaperHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceTaperHeight.Location = new System.Drawing.Point(74, 226);
            this.nupceTaperHeight.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceTaperHeight.Name = "nupceTaperHeight";
            this.nupceTaperHeight.Size = new System.Drawing.Size(57, 20);
            this.nupceTaperHeight.TabIndex = 5;
            this.nupceTaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceTaperHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupceTaperHeight.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(0, 207);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Taper Angle";
            // 
            // nupceBulgeAngle
            // 
            this.nupceBulgeAngle.DecimalPlaces = 1;
            this.nupceBulgeAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupceBulgeAngle.Location = new System.Drawing.Point(74, 205);
            this.nupceBulgeAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceBulgeAngle.Name = "nupceBulgeAngle";
            this.nupceBulgeAngle.Size = new System.Drawing.Size(57, 20);
            this.nupceBulgeAngle.TabIndex = 3;
            this.nupceBulgeAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceBulgeAngle.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupceBulgeAngle.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // selectGeometryBulge
            // 
            this.selectGeometryBulge.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryBulge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryBulge.BackgroundImage")));
            this.selectGeometryBulge.BailCurve = null;
            this.selectGeometryBulge.BaseCurve = null;
            this.selectGeometryBulge.ChannelProfile = null;
            this.selectGeometryBulge.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryBulge.CustomDisplayText = null;
            this.selectGeometryBulge.CustomToolTipBottomLeftText = null;
            this.selectGeometryBulge.CustomToolTipBottomRightText = null;
            this.selectGeometryBulge.CustomToolTipMainText = null;
            this.selectGeometryBulge.CustomToolTipTopLeftText = null;
            this.selectGeometryBulge.CustomToolTipTopRightText = null;
            this.selectGeometryBulge.Flash = true;
            this.selectGeometryBulge.Flip = false;
            this.selectGeometryBulge.GemTemplate = null;
            this.selectGeometryBulge.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryBulge.HideElements = false;
            this.selectGeometryBulge.HideMainButton = false;
            this.selectGeometryBulge.ImagePath = null;
            this.selectGeometryBulge.IsSelecting = false;
            this.selectGeometryBulge.LoadDefaultElement = true;
            this.selectGeometryBulge.Location = new System.Drawing.Point(4, 17);
            this.selectGeometryBulge.LockElements = false;
            this.selectGeometryBulge.Material = null;
            this.selectGeometryBulge.Name = "selectGeometryBulge";
            this.selectGeometryBulge.Profile = null;
            this.selectGeometryBulge.QuantityInterval = false;
            this.selectGeometryBulge.QuantityToSelect = ((uint)(0u));
            this.selectGeometryBulge.Required = true;
            this.selectGeometryBulge.RhinoMold = false;
            this.selectGeometryBulge.SecondRing = null;
            this.selectGeometryBulge.ShankCurve = null;
            this.selectGeometryBulge.ShowFlipButton = false;
            this.selectGeometryBulge.ShowTextInViewport = true;
            this.selectGeometryBulge.SideCurve = null;
            this.selectGeometryBulge.SignetTopCurve = null;
            this.selectGeometryBulge.Size = new System.Drawing.Size(139, 75);
            this.selectGeometryBulge.SubObjectSelection = false;
            this.selectGeometryBulge.TabIndex = 2;
            this.selectGeometryBulge.Texture = null;
            this.selectGeometryBulge.WorkAsButton = false;
            this.selectGeometryBulge.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryBulge_SelectedGeometry);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(0, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Top";
            // 
            // nupceBulgeTopOffset
            // 
            this.nupceBulgeTopOffset.Location = new System.Drawing.Point(74, 184);
            this.nupceBulgeTopOffset.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupceBulgeTopOffset.Name = "nupceBulgeTopOffset";
            this.nupceBulgeTopOffset.Size = new System.Drawing.Size(57, 20);
            this.nupceBulgeTopOffset.TabIndex = 0;
            this.nupceBulgeTopOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupceBulgeTopOffset.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nupceBulgeTopOffset.ValueChanged += new System.EventHandler(this.nupceTestBulgeTrim_ValueChanged);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Main";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.btnPreviewCenter);
            this.superTabControlPanel2.Controls.Add(this.centerCurveControl);
            this.superTabControlPanel2.Controls.Add(this.comboBoxExCenter);
            this.superTabControlPanel2.Controls.Add(this.btnAddCenter);
            this.superTabControlPanel2.Controls.Add(this.btnDeleteCurveCenter);
            this.superTabControlPanel2.Controls.Add(this.btnOkCenter);
            this.superTabControlPanel2.Controls.Add(this.curve2DControl2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(684, 437);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // btnPreviewCenter
            // 
            this.btnPreviewCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreviewCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPreviewCenter.Location = new System.Drawing.Point(160, 414);
            this.btnPreviewCenter.Name = "btnPreviewCenter";
            this.btnPreviewCenter.Size = new System.Drawing.Size(54, 20);
            this.btnPreviewCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreviewCenter.TabIndex = 156;
            this.btnPreviewCenter.Text = "Preview Parse";
            this.btnPreviewCenter.Click += new System.EventHandler(this.btnPreviewCenter_Click);
            // 
            // centerCurveControl
            // 
            this.centerCurveControl.Location = new System.Drawing.Point(0, 0);
            this.centerCurveControl.MaxSelectedCurves = 1;
            this.centerCurveControl.Name = "centerCurveControl";
            this.centerCurveControl.Size = new System.Drawing.Size(292, 341);
            this.centerCurveControl.TabIndex = 154;
            this.centerCurveControl.OnEditCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnCloseCenterCurve);
            this.centerCurveControl.OnSelectedCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnSelectedCenterCurve);
            this.centerCurveControl.OnScalingCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnScalingCenterCurve);
            this.centerCurveControl.OnScaledCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnScaledCenterCurve);
            this.centerCurveControl.Load += new System.EventHandler(this.CenterCurveControl_Load);
            // 
            // comboBoxExCenter
            // 
            this.comboBoxExCenter.DisplayMember = "Text";
            this.comboBoxExCenter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExCenter.FormattingEnabled = true;
            this.comboBoxExCenter.ItemHeight = 14;
            this.comboBoxExCenter.Items.AddRange(new object[] {
            this.comboItemLeft,
            this.comboItemRight,
            this.comboItemBoth});
            this.comboBoxExCenter.Location = new System.Drawing.Point(37, 414);
            this.comboBoxExCenter.Name = "comboBoxExCenter";
            this.comboBoxExCenter.Size = new System.Drawing.Size(52, 20);
            this.comboBoxExCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExCenter.TabIndex = 2;
            this.comboBoxExCenter.SelectedIndexChanged += new System.EventHandler(this.cmbSide_SelectedIndexChanged);
            // 
            // comboItemLeft
            // 
            this.comboItemLeft.Text = "Left";
            // 
            // comboItemRight
            // 
            this.comboItemRight.Text = "Right";
            // 
            // comboItemBoth
            // 
            this.comboItemBoth.Text = "Both";
            // 
            // btnAddCenter
            // 
            this.btnAddCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddCenter.Location = new System.Drawing.Point(100, 414);
            this.btnAddCenter.Name = "btnAddCenter";
            this.btnAddCenter.Size = new System.Drawing.Size(54, 20);
            this.btnAddCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddCenter.TabIndex = 155;
            this.btnAddCenter.Text = "Insert";
            this.btnAddCenter.Click += new System.EventHandler(this.btnAddCurve_Center_Click);
            // 
            // btnDeleteCurveCenter
            // 
            this.btnDeleteCurveCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteCurveCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDeleteCurveCenter.Location = new System.Drawing.Point(3, 414);
            this.btnDeleteCurveCenter.Name = "btnDeleteCurveCenter";
            this.btnDeleteCurveCenter.Size = new System.Drawing.Size(30, 20);
            this.btnDeleteCurveCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteCurveCenter.TabIndex = 1;
            this.btnDeleteCurveCenter.Text = "X";
            this.btnDeleteCurveCenter.Click += new System.EventHandler(this.btnDeleteCurve_Center_Click);
            // 
            // btnOkCenter
            // 
            this.btnOkCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOkCenter.Location = new System.Drawing.Point(223, 414);
            this.btnOkCenter.Name = "btnOkCenter";
            this.btnOkCenter.Size = new System.Drawing.Size(54, 20);
            this.btnOkCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOkCenter.TabIndex = 153;
            this.btnOkCenter.Text = "OK";
            this.btnOkCenter.Click += new System.EventHandler(this.btnOk_Center_Click);
            // 
            // curve2DControl2
            // 
            this.curve2DControl2.CustomDrawCircleAngle = 0F;
            this.curve2DControl2.CustomDrawCircleRadius = 0F;
            this.curve2DControl2.CustomDrawLineLength = 0F;
            this.curve2DControl2.CustomMaxCurvesAllowed = 1F;
            this.curve2DControl2.CustomMirrorX = false;
            this.curve2DControl2.CustomPlaneType = RhinoGold.Comandos.Jewellery.SplitShankAdvanced.PlaneType.Zx;
            this.curve2DControl2.CustomRhinoUnitsInHeight = 10F;
            this.curve2DControl2.CustomSnapLevel = 0;
            this.curve2DControl2.CustomStartCoordX = 0F;
            this.curve2DControl2.CustomStartCoordY = 0F;
            this.curve2DControl2.Location = new System.Drawing.Point(3, 3);
            this.curve2DControl2.Name = "curve2DControl2";
            this.curve2DControl2.ShowIntergratedButtonMirror = false;
            this.curve2DControl2.ShowIntergratedButtonOrthogonal = false;
            this.curve2DControl2.ShowIntergratedButtonSave = false;
            this.curve2DControl2.ShowIntergratedButtonSnap = false;
            this.curve2DControl2.ShowIntergratedButtonZoomExtens = false;
            this.curve2DControl2.Size = new System.Drawing.Size(286, 405);
            this.curve2DControl2.TabIndex = 0;
            this.curve2DControl2.OnChange += new System.EventHandler(this.curve2DControl2_OnChange);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Shank Cross Section Center";
            this.superTabItem2.GotFocus += new System.EventHandler(this.superTabItem2_GotFocus);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.rgMultipleCurveSelector2);
            this.superTabControlPanel3.Controls.Add(this.buttonX1);
            this.superTabControlPanel3.Controls.Add(this.comboBoxExSide);
            this.superTabControlPanel3.Controls.Add(this.btnPreviewSide);
            this.superTabControlPanel3.Controls.Add(this.btnClearSide);
            this.superTabControlPanel3.Controls.Add(this.curve2DControl1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(684, 437);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // rgMultipleCurveSelector2
            // 
            this.rgMultipleCurveSelector2.Location = new System.Drawing.Point(0, 0);
            this.rgMultipleCurveSelector2.MaxSelectedCurves = 0;
            this.rgMultipleCurveSelector2.Name = "rgMultipleCurveSelector2";
            this.rgMultipleCurveSelector2.Size = new System.Drawing.Size(292, 374);
            this.rgMultipleCurveSelector2.TabIndex = 153;
            this.rgMultipleCurveSelector2.OnEditCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnCloseSideCurve);
            this.rgMultipleCurveSelector2.OnSelectedCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnSelectedSideCurve);
            this.rgMultipleCurveSelector2.OnScalingCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnScalingSideCurve);
            this.rgMultipleCurveSelector2.OnScaledCurve += new System.EventHandler<RhinoGold.IXVANOR.Controls.MultipleCurveSelector.CurveMultipleEventArgs>(this.OnScaledSideCurve);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(109, 411);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(180, 20);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 152;
            this.buttonX1.Text = "Preview Parse";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // comboBoxExSide
            // 
            this.comboBoxExSide.DisplayMember = "Text";
            this.comboBoxExSide.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSide.FormattingEnabled = true;
            this.comboBoxExSide.ItemHeight = 14;
            this.comboBoxExSide.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxExSide.Location = new System.Drawing.Point(65, 414);
            this.comboBoxExSide.Name = "comboBoxExSide";
            this.comboBoxExSide.Size = new System.Drawing.Size(38, 20);
            this.comboBoxExSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSide.TabIndex = 6;
            this.comboBoxExSide.SelectedIndexChanged += new System.EventHandler(this.comboBoxExSide_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Left";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Right";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Both";
            // 
            // btnPreviewSide
            // 
            this.btnPreviewSide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreviewSide.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPreviewSide.Location = new System.Drawing.Point(7, 414);
            this.btnPreviewSide.Name = "btnPreviewSide";
            this.btnPreviewSide.Size = new System.Drawing.Size(23, 20);
            this.btnPreviewSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreviewSide.TabIndex = 5;
            this.btnPreviewSide.Text = "X";
            this.btnPreviewSide.Click += new System.EventHandler(this.button10_Click);
            // 
            // btnClearSide
            // 
            this.btnClearSide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearSide.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClearSide.Location = new System.Drawing.Point(36, 414);
            this.btnClearSide.Name = "btnClearSide";
            this.btnClearSide.Size = new System.Drawing.Size(23, 20);
            this.btnClearSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearSide.TabIndex = 4;
            this.btnClearSide.Text = "+";
            this.btnClearSide.Click += new System.EventHandler(this.button11_Click);
            // 
            // curve2DControl1
            // 
            this.curve2DControl1.CustomDrawCircleAngle = 0F;
            this.curve2DControl1.CustomDrawCircleRadius = 0F;
            this.curve2DControl1.CustomDrawLineLength = 0F;
            this.curve2DControl1.CustomMaxCurvesAllowed = 0F;
            this.curve2DControl1.CustomMirrorX = false;
            this.curve2DControl1.CustomPlaneType = RhinoGold.Comandos.Jewellery.SplitShankAdvanced.PlaneType.Yz;
            this.curve2DControl1.CustomRhinoUnitsInHeight = 10F;
            this.curve2DControl1.CustomSnapLevel = 0;
            this.curve2DControl1.CustomStartCoordX = 0F;
            this.curve2DControl1.CustomStartCoordY = 0F;
            this.curve2DControl1.Location = new System.Drawing.Point(3, 1);
            this.curve2DControl1.Name = "curve2DControl1";
            this.curve2DControl1.ShowIntergratedButtonMirror = false;
            this.curve2DControl1.ShowIntergratedButtonOrthogonal = false;
            this.curve2DControl1.ShowIntergratedButtonSave = false;
            this.curve2DControl1.ShowIntergratedButtonSnap = false;
            this.curve2DControl1.ShowIntergratedButtonZoomExtens = false;
            this.curve2DControl1.Size = new System.Drawing.Size(289, 408);
            this.curve2DControl1.TabIndex = 1;
            this.curve2DControl1.OnChange += new System.EventHandler(this.curve2DControl1_OnChange);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Shank Cross Section Side";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.groupPanelTrimOutside);
            this.superTabControlPanel4.Controls.Add(this.groupPanelTrim);
            this.superTabControlPanel4.Controls.Add(this.groupPanelDomeRef);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(684, 437);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem7;
            // 
            // groupPanelTrimOutside
            // 
            this.groupPanelTrimOutside.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelTrimOutside.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrimOutside.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrimOutside.Controls.Add(this.label189);
            this.groupPanelTrimOutside.Controls.Add(this.nupTrimOutBottomOffset);
            this.groupPanelTrimOutside.Controls.Add(this.label188);
            this.groupPanelTrimOutside.Controls.Add(this.nupTrimOutTopOffset);
            this.groupPanelTrimOutside.Controls.Add(this.selectGeometryTrimOut);
            this.groupPanelTrimOutside.Controls.Add(this.label100);
            this.groupPanelTrimOutside.Controls.Add(this.switchbuttonc11);
            this.groupPanelTrimOutside.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTrimOutside.Location = new System.Drawing.Point(179, 22);
            this.groupPanelTrimOutside.Name = "groupPanelTrimOutside";
            this.groupPanelTrimOutside.Size = new System.Drawing.Size(126, 175);
            // 
            // 
            // 
            this.groupPanelTrimOutside.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelTrimOutside.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelTrimOutside.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTrimOutside.TabIndex = 164;
            this.groupPanelTrimOutside.Text = "Outside";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.BackColor = System.Drawing.Color.Transparent;
            this.label189.Location = new System.Drawing.Point(3, 135);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(35, 13);
            this.label189.TabIndex = 80;
            this.label189.Text = "Bottom %";
            // 
            // nupTrimOutBottomOffset
            // 
            this.nupTrimOutBottomOffset.DecimalPlaces = 1;
            this.nupTrimOutBottomOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimOutBottomOffset.Location = new System.Drawing.Point(47, 133);
            this.nupTrimOutBottomOffset.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupTrimOutBottomOffset.Name = "nupTrimOutBottomOffset";
            this.nupTrimOutBottomOffset.Size = new System.Drawing.Size(57, 20);
            this.nupTrimOutBottomOffset.TabIndex = 79;
            this.nupTrimOutBottomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTrimOutBottomOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.BackColor = System.Drawing.Color.Transparent;
            this.label188.Location = new System.Drawing.Point(3, 111);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(38, 13);
            this.label188.TabIndex = 78;
            this.label188.Text = "Top %";
            // 
            // nupTrimOutTopOffset
            // 
            this.nupTrimOutTopOffset.DecimalPlaces = 1;
            this.nupTrimOutTopOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimOutTopOffset.Location = new System.Drawing.Point(47, 109);
            this.nupTrimOutTopOffset.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupTrimOutTopOffset.Name = "nupTrimOutTopOffset";
            this.nupTrimOutTopOffset.Size = new System.Drawing.Size(57, 20);
            this.nupTrimOutTopOffset.TabIndex = 77;
            this.nupTrimOutTopOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTrimOutTopOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // selectGeometryTrimOut
            // 
            this.selectGeometryTrimOut.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryTrimOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryTrimOut.BackgroundImage")));
            this.selectGeometryTrimOut.BailCurve = null;
            this.selectGeometryTrimOut.BaseCurve = null;
            this.selectGeometryTrimOut.ChannelProfile = null;
            this.selectGeometryTrimOut.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryTrimOut.CustomDisplayText = null;
            this.selectGeometryTrimOut.CustomToolTipBottomLeftText = null;
            this.selectGeometryTrimOut.CustomToolTipBottomRightText = null;
            this.selectGeometryTrimOut.CustomToolTipMainText = null;
            this.selectGeometryTrimOut.CustomToolTipTopLeftText = null;
            this.selectGeometryTrimOut.CustomToolTipTopRightText = null;
            this.selectGeometryTrimOut.Flash = true;
            this.selectGeometryTrimOut.Flip = false;
            this.selectGeometryTrimOut.GemTemplate = null;
            this.selectGeometryTrimOut.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectGeometryTrimOut.HideElements = false;
            this.selectGeometryTrimOut.HideMainButton = false;
            this.selectGeometryTrimOut.ImagePath = null;
            this.selectGeometryTrimOut.IsSelecting = false;
            this.selectGeometryTrimOut.LoadDefaultElement = true;
            this.selectGeometryTrimOut.Location = new System.Drawing.Point(3, 28);
            this.selectGeometryTrimOut.LockElements = false;
            this.selectGeometryTrimOut.Material = null;
            this.selectGeometryTrimOut.Name = "selectGeometryTrimOut";
            this.selectGeometryTrimOut.Profile = null;
            this.selectGeometryTrimOut.QuantityInterval = false;
            this.selectGeometryTrimOut.QuantityToSelect = ((uint)(0u));
            this.selectGeometryTrimOut.Required = true;
            this.selectGeometryTrimOut.RhinoMold = false;
            this.selectGeometryTrimOut.SecondRing = null;
            this.selectGeometryTrimOut.ShankCurve = null;
            this.selectGeometryTrimOut.ShowFlipButton = false;
            this.selectGeometryTrimOut.ShowTextInViewport = true;
            this.selectGeometryTrimOut.SideCurve = null;
            this.selectGeometryTrimOut.SignetTopCurve = null;
            this.selectGeometryTrimOut.Size = new System.Drawing.Size(107, 75);
            this.selectGeometryTrimOut.SubObjectSelection = false;
            this.selectGeometryTrimOut.TabIndex = 76;
            this.selectGeometryTrimOut.Texture = null;
            this.selectGeometryTrimOut.WorkAsButton = false;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.Location = new System.Drawing.Point(3, 5);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(40, 13);
            this.label100.TabIndex = 75;
            this.label100.Text = "Accept";
            // 
            // switchbuttonc11
            // 
            // 
            // 
            // 
            this.switchbuttonc11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbuttonc11.Location = new System.Drawing.Point(53, 2);
            this.switchbuttonc11.Name = "switchbuttonc11";
            this.switchbuttonc11.Size = new System.Drawing.Size(57, 20);
            this.switchbuttonc11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbuttonc11.TabIndex = 74;
            this.switchbuttonc11.Value = true;
            this.switchbuttonc11.ValueObject = "Y";
            // 
            // groupPanelTrim
            // 
            this.groupPanelTrim.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelTrim.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrim.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrim.Controls.Add(this.nupdTrimScaleX);
            this.groupPanelTrim.Controls.Add(this.pictureBoxMountingTrim);
            this.groupPanelTrim.Controls.Add(this.label97);
            this.groupPanelTrim.Controls.Add(this.nupTrimFrontOffSet);
            this.groupPanelTrim.Controls.Add(this.comboboxTrimTopOptions);
            this.groupPanelTrim.Controls.Add(this.switchbutton);
            this.groupPanelTrim.Controls.Add(this.nupdTrimTopOffSet);
            this.groupPanelTrim.Controls.Add(this.rbMarquiseTrimOuter);
            this.groupPanelTrim.Controls.Add(this.nupTrimBottomOffset);
            this.groupPanelTrim.Controls.Add(this.nupTrimBottomheight);
            this.groupPanelTrim.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTrim.Location = new System.Drawing.Point(2, 256);
            this.groupPanelTrim.Name = "groupPanelTrim";
            this.groupPanelTrim.Size = new System.Drawing.Size(281, 172);
            // 
            // 
            // 
            this.groupPanelTrim.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTrim.Style.BackColorGradientAngle = 90;
            this.groupPanelTrim.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTrim.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrim.Style.BorderBottomWidth = 1;
            this.groupPanelTrim.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTrim.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrim.Style.BorderLeftWidth = 1;
            this.groupPanelTrim.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrim.Style.BorderRightWidth = 1;
            this.groupPanelTrim.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrim.Style.BorderTopWidth = 1;
            this.groupPanelTrim.Style.CornerDiameter = 4;
            this.groupPanelTrim.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTrim.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTrim.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTrim.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelTrim.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelTrim.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTrim.TabIndex = 63;
            this.groupPanelTrim.Text = "Inner Trim";
            // 
            // nupdTrimScaleX
            // 
            this.nupdTrimScaleX.DecimalPlaces = 1;
            this.nupdTrimScaleX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupdTrimScaleX.Location = new System.Drawing.Point(76, 117);
            this.nupdTrimScaleX.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupdTrimScaleX.Name = "nupdTrimScaleX";
            this.nupdTrimScaleX.Size = new System.Drawing.Size(57, 20);
            this.nupdTrimScaleX.TabIndex = 85;
            this.nupdTrimScaleX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBoxMountingTrim
            // 
            this.pictureBoxMountingTrim.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMountingTrim.Image")));
            this.pictureBoxMountingTrim.Location = new System.Drawing.Point(70, 76);
            this.pictureBoxMountingTrim.Name = "pictureBoxMountingTrim";
            this.pictureBoxMountingTrim.Size = new System.Drawing.Size(180, 38);
            this.pictureBoxMountingTrim.TabIndex = 84;
            this.pictureBoxMountingTrim.TabStop = false;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.BackColor = System.Drawing.Color.Transparent;
            this.label97.Location = new System.Drawing.Point(10, 11);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(40, 13);
            this.label97.TabIndex = 66;
            this.label97.Text = "Accept";
            // 
            // nupTrimFrontOffSet
            // 
            this.nupTrimFrontOffSet.DecimalPlaces = 1;
            this.nupTrimFrontOffSet.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimFrontOffSet.Location = new System.Drawing.Point(157, 117);
            this.nupTrimFrontOffSet.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupTrimFrontOffSet.Name = "nupTrimFrontOffSet";
            this.nupTrimFrontOffSet.Size = new System.Drawing.Size(57, 20);
            this.nupTrimFrontOffSet.TabIndex = 82;
            this.nupTrimFrontOffSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTrimFrontOffSet.ValueChanged += new System.EventHandler(this.nupTrimFrontOffSet_ValueChanged);
            // 
            // comboboxTrimTopOptions
            // 
            this.comboboxTrimTopOptions.AutoSize = true;
            this.comboboxTrimTopOptions.BackColor = System.Drawing.Color.Transparent;
            this.comboboxTrimTopOptions.Checked = true;
            this.comboboxTrimTopOptions.Location = new System.Drawing.Point(136, 10);
            this.comboboxTrimTopOptions.Name = "comboboxTrimTopOptions";
            this.comboboxTrimTopOptions.Size = new System.Drawing.Size(57, 17);
            this.comboboxTrimTopOptions.TabIndex = 59;
            this.comboboxTrimTopOptions.TabStop = true;
            this.comboboxTrimTopOptions.Text = "Inner";
            this.comboboxTrimTopOptions.UseVisualStyleBackColor = false;
            this.comboboxTrimTopOptions.CheckedChanged += new System.EventHandler(this.rbMarquiseTrimInner_CheckedChanged);
            // 
            // switchbutton
            // 
            // 
            // 
            // 
            this.switchbutton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbutton.Location = new System.Drawing.Point(73, 7);
            this.switchbutton.Name = "switchbutton";
            this.switchbutton.Size = new System.Drawing.Size(57, 20);
            this.switchbutton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbutton.TabIndex = 61;
            this.switchbutton.ValueChanged += new System.EventHandler(this.switchbuttonc19_ValueChanged);
            // 
            // nupdTrimTopOffSet
            // 
            this.nupdTrimTopOffSet.DecimalPlaces = 1;
            this.nupdTrimTopOffSet.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupdTrimTopOffSet.Location = new System.Drawing.Point(166, 55);
            this.nupdTrimTopOffSet.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupdTrimTopOffSet.Name = "nupdTrimTopOffSet";
            this.nupdTrimTopOffSet.Size = new System.Drawing.Size(57, 20);
            this.nupdTrimTopOffSet.TabIndex = 80;
            this.nupdTrimTopOffSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupdTrimTopOffSet.ValueChanged += new System.EventHandler(this.nupTrimFrontOffSet_ValueChanged);
            // 
            // rbMarquiseTrimOuter
            // 
            this.rbMarquiseTrimOuter.AutoSize = true;
            this.rbMarquiseTrimOuter.BackColor = System.Drawing.Color.Transparent;
            this.rbMarquiseTrimOuter.Location = new System.Drawing.Point(193, 11);
            this.rbMarquiseTrimOuter.Name = "rbMarquiseTrimOuter";
            this.rbMarquiseTrimOuter.Size = new System.Drawing.Size(65, 17);
            this.rbMarquiseTrimOuter.TabIndex = 60;
            this.rbMarquiseTrimOuter.Text = "Outer";
            this.rbMarquiseTrimOuter.UseVisualStyleBackColor = false;
            this.rbMarquiseTrimOuter.CheckedChanged += new System.EventHandler(this.rbMarquiseTrimOuter_CheckedChanged);
            // 
            // nupTrimBottomOffset
            // 
            this.nupTrimBottomOffset.DecimalPlaces = 1;
            this.nupTrimBottomOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimBottomOffset.Location = new System.Drawing.Point(76, 55);
            this.nupTrimBottomOffset.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupTrimBottomOffset.Name = "nupTrimBottomOffset";
            this.nupTrimBottomOffset.Size = new System.Drawing.Size(57, 20);
            this.nupTrimBottomOffset.TabIndex = 62;
            this.nupTrimBottomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTrimBottomOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimBottomOffset.ValueChanged += new System.EventHandler(this.nupTrimFrontOffSet_ValueChanged);
            // 
            // nupTrimBottomheight
            // 
            this.nupTrimBottomheight.DecimalPlaces = 1;
            this.nupTrimBottomheight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimBottomheight.Location = new System.Drawing.Point(12, 84);
            this.nupTrimBottomheight.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupTrimBottomheight.Name = "nupTrimBottomheight";
            this.nupTrimBottomheight.Size = new System.Drawing.Size(57, 20);
            this.nupTrimBottomheight.TabIndex = 64;
            this.nupTrimBottomheight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTrimBottomheight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTrimBottomheight.ValueChanged += new System.EventHandler(this.nupTrimFrontOffSet_ValueChanged);
            // 
            // groupPanelDomeRef
            // 
            this.groupPanelDomeRef.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelDomeRef.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDomeRef.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDomeRef.Controls.Add(this.label191);
            this.groupPanelDomeRef.Controls.Add(this.nup404DomeHeight);
            this.groupPanelDomeRef.Controls.Add(this.label190);
            this.groupPanelDomeRef.Controls.Add(this.label94);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeTopOffset);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeDistance);
            this.groupPanelDomeRef.Controls.Add(this.label192);
            this.groupPanelDomeRef.Controls.Add(this.label194);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeLength);
            this.groupPanelDomeRef.Controls.Add(this.label193);
            this.groupPanelDomeRef.Controls.Add(this.label195);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeRefScaleX);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeWidth);
            this.groupPanelDomeRef.Controls.Add(this.nupDomeOffset);
            this.groupPanelDomeRef.Controls.Add(this.label196);
            this.groupPanelDomeRef.Controls.Add(this.switchbutton1);
            this.groupPanelDomeRef.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDomeRef.Location = new System.Drawing.Point(1, 13);
            this.groupPanelDomeRef.Name = "groupPanelDomeRef";
            this.groupPanelDomeRef.Size = new System.Drawing.Size(172, 227);
            // 
            // 
            // 
            this.groupPanelDomeRef.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDomeRef.Style.BackColorGradientAngle = 90;
            this.groupPanelDomeRef.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDomeRef.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDomeRef.Style.BorderBottomWidth = 1;
            this.groupPanelDomeRef.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDomeRef.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDomeRef.Style.BorderLeftWidth = 1;
            this.groupPanelDomeRef.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDomeRef.Style.BorderRightWidth = 1;
            this.groupPanelDomeRef.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDomeRef.Style.BorderTopWidth = 1;
            this.groupPanelDomeRef.Style.CornerDiameter = 4;
            this.groupPanelDomeRef.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDomeRef.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelDomeRef.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDomeRef.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelDomeRef.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDomeRef.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDomeRef.TabIndex = 165;
            this.groupPanelDomeRef.Text = "Inside";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.BackColor = System.Drawing.Color.Transparent;
            this.label191.Location = new System.Drawing.Point(0, 2);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(70, 13);
            this.label191.TabIndex = 43;
            this.label191.Text = "Dome Height";
            // 
            // nup404DomeHeight
            // 
            this.nup404DomeHeight.DecimalPlaces = 1;
            this.nup404DomeHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nup404DomeHeight.Location = new System.Drawing.Point(96, 101);
            this.nup404DomeHeight.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nup404DomeHeight.Name = "nup404DomeHeight";
            this.nup404DomeHeight.Size = new System.Drawing.Size(57, 20);
            this.nup404DomeHeight.TabIndex = 48;
            this.nup404DomeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nup404DomeHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nup404DomeHeight.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.BackColor = System.Drawing.Color.Transparent;
            this.label190.Location = new System.Drawing.Point(-1, 174);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(98, 13);
            this.label190.TabIndex = 58;
            this.label190.Text = "Mounting Disance";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Location = new System.Drawing.Point(1, 74);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(82, 13);
            this.label94.TabIndex = 47;
            this.label94.Text = "Dome Distance";
            // 
            // nupDomeTopOffset
            // 
            this.nupDomeTopOffset.DecimalPlaces = 1;
            this.nupDomeTopOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeTopOffset.Location = new System.Drawing.Point(96, 172);
            this.nupDomeTopOffset.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupDomeTopOffset.Name = "nupDomeTopOffset";
            this.nupDomeTopOffset.Size = new System.Drawing.Size(57, 20);
            this.nupDomeTopOffset.TabIndex = 57;
            this.nupDomeTopOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeTopOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeTopOffset.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // nupDomeDistance
            // 
            this.nupDomeDistance.DecimalPlaces = 1;
            this.nupDomeDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeDistance.Location = new System.Drawing.Point(95, 72);
            this.nupDomeDistance.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupDomeDistance.Name = "nupDomeDistance";
            this.nupDomeDistance.Size = new System.Drawing.Size(57, 20);
            this.nupDomeDistance.TabIndex = 46;
            this.nupDomeDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeDistance.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupDomeDistance.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.BackColor = System.Drawing.Color.Transparent;
            this.label192.Location = new System.Drawing.Point(-1, 153);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(88, 13);
            this.label192.TabIndex = 56;
            this.label192.Text = "Length";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.BackColor = System.Drawing.Color.Transparent;
            this.label194.Location = new System.Drawing.Point(0, 103);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(88, 13);
            this.label194.TabIndex = 49;
            this.label194.Text = "Height";
            // 
            // nupDomeLength
            // 
            this.nupDomeLength.DecimalPlaces = 1;
            this.nupDomeLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeLength.Location = new System.Drawing.Point(96, 151);
            this.nupDomeLength.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupDomeLength.Name = "nupDomeLength";
            this.nupDomeLength.Size = new System.Drawing.Size(57, 20);
            this.nupDomeLength.TabIndex = 55;
            this.nupDomeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeLength.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupDomeLength.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.BackColor = System.Drawing.Color.Transparent;
            this.label193.Location = new System.Drawing.Point(1, 23);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(70, 13);
            this.label193.TabIndex = 45;
            this.label193.Text = "Dome Height";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.BackColor = System.Drawing.Color.Transparent;
            this.label195.Location = new System.Drawing.Point(3, 128);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(85, 13);
            this.label195.TabIndex = 54;
            this.label195.Text = "Width";
            // 
            // nupDomeRefScaleX
            // 
            this.nupDomeRefScaleX.DecimalPlaces = 1;
            this.nupDomeRefScaleX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeRefScaleX.Location = new System.Drawing.Point(96, 21);
            this.nupDomeRefScaleX.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupDomeRefScaleX.Name = "nupDomeRefScaleX";
            this.nupDomeRefScaleX.Size = new System.Drawing.Size(57, 20);
            this.nupDomeRefScaleX.TabIndex = 44;
            this.nupDomeRefScaleX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeRefScaleX.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // nupDomeWidth
            // 
            this.nupDomeWidth.DecimalPlaces = 1;
            this.nupDomeWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeWidth.Location = new System.Drawing.Point(96, 127);
            this.nupDomeWidth.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nupDomeWidth.Name = "nupDomeWidth";
            this.nupDomeWidth.Size = new System.Drawing.Size(57, 20);
            this.nupDomeWidth.TabIndex = 53;
            this.nupDomeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeWidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nupDomeWidth.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // nupDomeOffset
            // 
            this.nupDomeOffset.DecimalPlaces = 2;
            this.nupDomeOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupDomeOffset.Location = new System.Drawing.Point(95, 45);
            this.nupDomeOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupDomeOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nupDomeOffset.Name = "nupDomeOffset";
            this.nupDomeOffset.Size = new System.Drawing.Size(57, 20);
            this.nupDomeOffset.TabIndex = 50;
            this.nupDomeOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDomeOffset.ValueChanged += new System.EventHandler(this.nupDomeTopOffset_ValueChanged);
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.BackColor = System.Drawing.Color.Transparent;
            this.label196.Location = new System.Drawing.Point(1, 47);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(92, 13);
            this.label196.TabIndex = 51;
            this.label196.Text = "Dome Offset";
            // 
            // switchbutton1
            // 
            // 
            // 
            // 
            this.switchbutton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchbutton1.Location = new System.Drawing.Point(95, 2);
            this.switchbutton1.Name = "switchbutton1";
            this.switchbutton1.Size = new System.Drawing.Size(57, 20);
            this.switchbutton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchbutton1.TabIndex = 42;
            this.switchbutton1.Value = true;
            this.switchbutton1.ValueObject = "Y";
            this.switchbutton1.ValueChanged += new System.EventHandler(this.switchbutton1_ValueChanged);
            // 
            // superTabItem7
            // 
            this.superTabItem7.AttachedControl = this.superTabControlPanel4;
            this.superTabItem7.GlobalItem = false;
            this.superTabItem7.Name = "superTabItem7";
            this.superTabItem7.Text = "Marquise Trim";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX5.Image = ((System.Drawing.Image)(resources.GetObject("buttonX5.Image")));
            this.buttonX5.Location = new System.Drawing.Point(67, 11071);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(25, 29);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 149;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.Location = new System.Drawing.Point(35, 11071);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(26, 29);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 148;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Image = ((System.Drawing.Image)(resources.GetObject("buttonX3.Image")));
            this.buttonX3.Location = new System.Drawing.Point(3, 11071);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(26, 29);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 147;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.FocusCuesEnabled = false;
            this.buttonX4.Image = ((System.Drawing.Image)(resources.GetObject("buttonX4.Image")));
            this.buttonX4.Location = new System.Drawing.Point(257, 11073);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(38, 25);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmdInsert});
            this.buttonX4.TabIndex = 163;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // cmdInsert
            // 
            this.cmdInsert.GlobalItem = false;
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Text = "Insert";
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX6.Enabled = false;
            this.buttonX6.FocusCuesEnabled = false;
            this.buttonX6.Image = ((System.Drawing.Image)(resources.GetObject("buttonX6.Image")));
            this.buttonX6.Location = new System.Drawing.Point(215, 661);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(25, 24);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 165;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX7.Enabled = false;
            this.buttonX7.FocusCuesEnabled = false;
            this.buttonX7.Image = ((System.Drawing.Image)(resources.GetObject("buttonX7.Image")));
            this.buttonX7.Location = new System.Drawing.Point(184, 11073);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX7.Size = new System.Drawing.Size(25, 24);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 164;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // SplitShankControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.ucRingSelector2);
            this.Name = "SplitShankControl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.SplitShankControl_Load);
            this.Controls.SetChildIndex(this.ucRingSelector2, 0);
            this.Controls.SetChildIndex(this.superTabControl1, 0);
            this.Controls.SetChildIndex(this.buttonX3, 0);
            this.Controls.SetChildIndex(this.buttonX2, 0);
            this.Controls.SetChildIndex(this.buttonX5, 0);
            this.Controls.SetChildIndex(this.buttonX4, 0);
            this.Controls.SetChildIndex(this.buttonX7, 0);
            this.Controls.SetChildIndex(this.buttonX6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupc404Anteiror)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperTotalWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupc401Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupc405Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTestBulgeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTestBulgeTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceResizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceResizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcSameScaleResize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperSlopeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceTaperHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupceBulgeTopOffset)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.groupPanelTrimOutside.ResumeLayout(false);
            this.groupPanelTrimOutside.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimOutBottomOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimOutTopOffset)).EndInit();
            this.groupPanelTrim.ResumeLayout(false);
            this.groupPanelTrim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdTrimScaleX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMountingTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimFrontOffSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdTrimTopOffSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimBottomOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrimBottomheight)).EndInit();
            this.groupPanelDomeRef.ResumeLayout(false);
            this.groupPanelDomeRef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup404DomeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeTopOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeRefScaleX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDomeOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
