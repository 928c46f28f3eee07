using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Input;
using Rhino.Input.Custom;

using Rhino.UI;

using RhinoGold;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
	public partial class UserControlDynamicProfile : RhinoGold.UI.Controls.MainRhinoGoldUserControl
	{
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicProfile));
			this.groupBoxTools = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.buttonXColorColor = new DevComponents.DotNetBar.ButtonX();
			this.buttonXSurface = new DevComponents.DotNetBar.ItemContainer();
			this.buttonXSelectSurface = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemSurface = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemTop = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemFront = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemSide = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemRemoveSurface = new DevComponents.DotNetBar.ButtonItem();
			this.buttonXReflect = new DevComponents.DotNetBar.ButtonX();
			this.buttonXPreview = new DevComponents.DotNetBar.ButtonX();
			this.itemRenderTypeDefault = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeDiamond = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeExaggerated = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeWax = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeMatteWax = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeGold = new DevComponents.DotNetBar.ButtonItem();
			this.itemRenderTypeOther = new DevComponents.DotNetBar.ButtonItem();
			this.buttonStamp = new DevComponents.DotNetBar.ColorPickerButton();
			this.buttonXSymmetry = new DevComponents.DotNetBar.ButtonX();
			this.numericTop = new System.Windows.Forms.NumericUpDown();
			this.numericXreflectDeviation = new System.Windows.Forms.NumericUpDown();
			this.numericXreflectDistance = new System.Windows.Forms.NumericUpDown();
			this.numericArcOverSurface = new System.Windows.Forms.NumericUpDown();
			this.numericXreflectRotation = new System.Windows.Forms.NumericUpDown();
			this.numeric = new System.Windows.Forms.NumericUpDown();
			this.pictureBoxSurface = new System.Windows.Forms.PictureBox();
			this.pictureBoxExpandSurface = new System.Windows.Forms.PictureBox();
			this.pictureBoxRefelectColor = new System.Windows.Forms.PictureBox();
			this.pictureBoxReflectSurface = new System.Windows.Forms.PictureBox();
			this.pictureBoxSymmetry = new System.Windows.Forms.PictureBox();
			this.pictureBoxArcOverSurface = new System.Windows.Forms.PictureBox();
			this.selectGeometrySurface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.buttonXX = new DevComponents.DotNetBar.ButtonX();
			this.buttonXY = new DevComponents.DotNetBar.ButtonX();
			this.buttonXZ = new DevComponents.DotNetBar.ButtonX();
			this.groupPanelArcOverProperties = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxCurveRadiusArcOverCurve = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBoxLowerCurveArcOverCurve = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxArcOverHight = new System.Windows.Forms.PictureBox();
			this.numericArcOverHight = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxArcOverDivision = new System.Windows.Forms.PictureBox();
			this.numericArcOverDivision = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			this.selectGeometryArcOverCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.buttonXContinueCurveSettings = new DevComponents.DotNetBar.ButtonX();
			this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.buttonXExpandCurveSettings = new DevComponents.DotNetBar.ButtonX();
			this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.line2 = new DevComponents.DotNetBar.Controls.Line();
			this.line1 = new DevComponents.DotNetBar.Controls.Line();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxTools.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectDeviation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverSurface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectRotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSurface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxExpandSurface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefelectColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxReflectSurface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSymmetry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverSurface)).BeginInit();
			this.groupPanelArcOverProperties.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel12.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverHight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverHight)).BeginInit();
			this.tableLayoutPanel10.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverDivision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverDivision)).BeginInit();
			this.tableLayoutPanel8.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel16.SuspendLayout();
			this.tableLayoutPanel17.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel13.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxTools
			// 
			this.groupBoxTools.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupBoxTools.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupBoxTools.Controls.Add(this.tableLayoutPanel7);
			this.groupBoxTools.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupBoxTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxTools.Location = new System.Drawing.Point(3, 90);
			this.groupBoxTools.Name = "groupBoxTools";
			this.groupBoxTools.Size = new System.Drawing.Size(1119, 42);
			// 
			// 
			// 
			this.groupBoxTools.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupBoxTools.Style.BackColorGradientAngle = 90;
			this.groupBoxTools.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupBoxTools.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupBoxTools.Style.BorderBottomWidth = 1;
			this.groupBoxTools.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupBoxTools.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupBoxTools.Style.BorderLeftWidth = 1;
			this.groupBoxTools.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupBoxTools.Style.BorderRightWidth = 1;
			this.groupBoxTools.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupBoxTools.Style.BorderTopWidth = 1;
			this.groupBoxTools.Style.CornerDiameter = 4;
			this.groupBoxTools.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupBoxTools.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupBoxTools.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupBoxTools.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupBoxTools.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupBoxTools.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupBoxTools.TabIndex = 1;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel7.ColumnCount = 5;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.Controls.Add(this.buttonXColorColor, 4, 0);
			this.tableLayoutPanel7.Controls.Add(this.buttonXReflect, 3, 0);
			this.tableLayoutPanel7.Controls.Add(this.buttonXPreview, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.buttonStamp, 2, 0);
			this.tableLayoutPanel7.Controls.Add(this.buttonXSymmetry, 1, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(1113, 36);
			this.tableLayoutPanel7.TabIndex = 160;
			// 
			// buttonXColorColor
			// 
			this.buttonXColorColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXColorColor.BackColor = System.Drawing.Color.Transparent;
			this.buttonXColorColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXColorColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonXColorColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonXColorColor.Image")));
			this.buttonXColorColor.Location = new System.Drawing.Point(891, 3);
			this.buttonXColorColor.Name = "buttonXColorColor";
			this.buttonXColorColor.Size = new System.Drawing.Size(219, 30);
			this.buttonXColorColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXColorColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonXSurface,
			this.buttonItemSurface,
			this.buttonItemTop,
			this.buttonItemFront,
			this.buttonItemSide,
			this.buttonItemRemoveSurface});
			this.buttonXColorColor.TabIndex = 146;
			// 
			// buttonXSurface
			// 
			// 
			// 
			// 
			this.buttonXSurface.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.buttonXSurface.Name = "buttonXSurface";
			this.buttonXSurface.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonXSelectSurface});
			// 
			// 
			// 
			this.buttonXSurface.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// buttonXSelectSurface
			// 
			this.buttonXSelectSurface.Name = "buttonXSelectSurface";
			this.buttonXSelectSurface.Text = "Select Surface";
			// 
			// buttonItemSurface
			// 
			this.buttonItemSurface.GlobalItem = false;
			this.buttonItemSurface.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.surface;
			this.buttonItemSurface.Name = "buttonItemSurface";
			this.buttonItemSurface.Text = "Selected Surface";
			this.buttonItemSurface.Click += new System.EventHandler(this.buttonItemSurface_Click);
			// 
			// buttonItemTop
			// 
			this.buttonItemTop.GlobalItem = false;
			this.buttonItemTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemTop.Image")));
			this.buttonItemTop.Name = "buttonItemTop";
			this.buttonItemTop.Text = "Top";
			this.buttonItemTop.Click += new System.EventHandler(this.buttonItemTop_Click);
			// 
			// buttonItemFront
			// 
			this.buttonItemFront.GlobalItem = false;
			this.buttonItemFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemFront.Image")));
			this.buttonItemFront.Name = "buttonItemFront";
			this.buttonItemFront.Text = "Front";
			this.buttonItemFront.Click += new System.EventHandler(this.buttonItemFront_Click);
			// 
			// buttonItemSide
			// 
			this.buttonItemSide.GlobalItem = false;
			this.buttonItemSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSide.Image")));
			this.buttonItemSide.Name = "buttonItemSide";
			this.buttonItemSide.Text = "Side";
			this.buttonItemSide.Click += new System.EventHandler(this.buttonItemSide_Click);
			// 
			// buttonItemRemoveSurface
			// 
			this.buttonItemRemoveSurface.GlobalItem = false;
			this.buttonItemRemoveSurface.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.trash1818;
			this.buttonItemRemoveSurface.Name = "buttonItemRemoveSurface";
			this.buttonItemRemoveSurface.Text = "Remove Surface";
			this.buttonItemRemoveSurface.Click += new System.EventHandler(this.buttonItemRemoveSurface_Click);
			// 
			// buttonXReflect
			// 
			this.buttonXReflect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXReflect.BackColor = System.Drawing.Color.Transparent;
			this.buttonXReflect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXReflect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonXReflect.Image = ((System.Drawing.Image)(resources.GetObject("buttonXReflect.Image")));
			this.buttonXReflect.Location = new System.Drawing.Point(669, 3);
			this.buttonXReflect.Name = "buttonXReflect";
			this.buttonXReflect.Size = new System.Drawing.Size(216, 30);
			this.buttonXReflect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXReflect.TabIndex = 156;
			this.buttonXReflect.Click += new System.EventHandler(this.buttonXReflect_Click);
			// 
			// buttonXPreview
			// 
			this.buttonXPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXPreview.BackColor = System.Drawing.Color.Transparent;
			this.buttonXPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonXPreview.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPreview.Image")));
			this.buttonXPreview.Location = new System.Drawing.Point(3, 3);
			this.buttonXPreview.Name = "buttonXPreview";
			this.buttonXPreview.Size = new System.Drawing.Size(216, 30);
			this.buttonXPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXPreview.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemRenderTypeDefault,
			this.itemRenderTypeDiamond,
			this.itemRenderTypeExaggerated,
			this.itemRenderTypeWax,
			this.itemRenderTypeMatteWax,
			this.itemRenderTypeGold,
			this.itemRenderTypeOther});
			this.buttonXPreview.TabIndex = 2;
			this.buttonXPreview.Click += new System.EventHandler(this.buttonXPreview_Click);
			// 
			// itemRenderTypeDefault
			// 
			this.itemRenderTypeDefault.GlobalItem = false;
			this.itemRenderTypeDefault.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeDefault.Image")));
			this.itemRenderTypeDefault.ImagePaddingHorizontal = 0;
			this.itemRenderTypeDefault.Name = "itemRenderTypeDefault";
			this.itemRenderTypeDefault.SubItemsExpandWidth = 8;
			this.itemRenderTypeDefault.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeDiamond
			// 
			this.itemRenderTypeDiamond.GlobalItem = false;
			this.itemRenderTypeDiamond.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.ICO_DYNAMICPROFILE_3;
			this.itemRenderTypeDiamond.ImagePaddingHorizontal = 0;
			this.itemRenderTypeDiamond.Name = "itemRenderTypeDiamond";
			this.itemRenderTypeDiamond.SubItemsExpandWidth = 8;
			this.itemRenderTypeDiamond.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeExaggerated
			// 
			this.itemRenderTypeExaggerated.GlobalItem = false;
			this.itemRenderTypeExaggerated.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeExaggerated.Image")));
			this.itemRenderTypeExaggerated.ImagePaddingHorizontal = 0;
			this.itemRenderTypeExaggerated.Name = "itemRenderTypeExaggerated";
			this.itemRenderTypeExaggerated.SubItemsExpandWidth = 8;
			this.itemRenderTypeExaggerated.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeWax
			// 
			this.itemRenderTypeWax.GlobalItem = false;
			this.itemRenderTypeWax.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeWax.Image")));
			this.itemRenderTypeWax.ImagePaddingHorizontal = 0;
			this.itemRenderTypeWax.Name = "itemRenderTypeWax";
			this.itemRenderTypeWax.SubItemsExpandWidth = 8;
			this.itemRenderTypeWax.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeMatteWax
			// 
			this.itemRenderTypeMatteWax.GlobalItem = false;
			this.itemRenderTypeMatteWax.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeMatteWax.Image")));
			this.itemRenderTypeMatteWax.ImagePaddingHorizontal = 0;
			this.itemRenderTypeMatteWax.Name = "itemRenderTypeMatteWax";
			this.itemRenderTypeMatteWax.SubItemsExpandWidth = 8;
			this.itemRenderTypeMatteWax.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeGold
			// 
			this.itemRenderTypeGold.GlobalItem = false;
			this.itemRenderTypeGold.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeGold.Image")));
			this.itemRenderTypeGold.ImagePaddingHorizontal = 0;
			this.itemRenderTypeGold.Name = "itemRenderTypeGold";
			this.itemRenderTypeGold.SubItemsExpandWidth = 8;
			this.itemRenderTypeGold.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// itemRenderTypeOther
			// 
			this.itemRenderTypeOther.GlobalItem = false;
			this.itemRenderTypeOther.Image = ((System.Drawing.Image)(resources.GetObject("itemRenderTypeOther.Image")));
			this.itemRenderTypeOther.ImagePaddingHorizontal = 0;
			this.itemRenderTypeOther.Name = "itemRenderTypeOther";
			this.itemRenderTypeOther.SubItemsExpandWidth = 8;
			this.itemRenderTypeOther.Click += new System.EventHandler(this.itemRenderTypeButton_Click);
			// 
			// buttonStamp
			// 
			this.buttonStamp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonStamp.BackColor = System.Drawing.Color.Transparent;
			this.buttonStamp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonStamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonStamp.Image = ((System.Drawing.Image)(resources.GetObject("buttonStamp.Image")));
			this.buttonStamp.Location = new System.Drawing.Point(447, 3);
			this.buttonStamp.Name = "buttonStamp";
			this.buttonStamp.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
			this.buttonStamp.Size = new System.Drawing.Size(216, 30);
			this.buttonStamp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonStamp.TabIndex = 154;
			this.buttonStamp.SelectedColorChanged += new System.EventHandler(this.buttonStamp_SelectedColorChanged);
			// 
			// buttonXSymmetry
			// 
			this.buttonXSymmetry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXSymmetry.BackColor = System.Drawing.Color.Transparent;
			this.buttonXSymmetry.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXSymmetry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonXSymmetry.Image = ((System.Drawing.Image)(resources.GetObject("buttonXSymmetry.Image")));
			this.buttonXSymmetry.Location = new System.Drawing.Point(225, 3);
			this.buttonXSymmetry.Name = "buttonXSymmetry";
			this.buttonXSymmetry.Size = new System.Drawing.Size(216, 30);
			this.buttonXSymmetry.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXSymmetry.TabIndex = 155;
			this.buttonXSymmetry.Click += new System.EventHandler(this.buttonXSymmetry_Click);
			// 
			// numericTop
			// 
			this.numericTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericTop.Location = new System.Drawing.Point(43, 10);
			this.numericTop.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericTop.Maximum = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.numericTop.Minimum = new decimal(new int[] {
			360,
			0,
			0,
			-2147483648});
			this.numericTop.Name = "numericTop";
			this.numericTop.Size = new System.Drawing.Size(502, 20);
			this.numericTop.TabIndex = 152;
			this.numericTop.Tag = "0.1";
			this.numericTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericTop.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// numericXreflectDeviation
			// 
			this.numericXreflectDeviation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericXreflectDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericXreflectDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericXreflectDeviation.Location = new System.Drawing.Point(43, 10);
			this.numericXreflectDeviation.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericXreflectDeviation.Maximum = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.numericXreflectDeviation.Minimum = new decimal(new int[] {
			360,
			0,
			0,
			-2147483648});
			this.numericXreflectDeviation.Name = "numericXreflectDeviation";
			this.numericXreflectDeviation.Size = new System.Drawing.Size(501, 20);
			this.numericXreflectDeviation.TabIndex = 151;
			this.numericXreflectDeviation.Tag = "-0.1";
			this.numericXreflectDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericXreflectDeviation.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericXreflectDeviation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// numericXreflectDistance
			// 
			this.numericXreflectDistance.DecimalPlaces = 2;
			this.numericXreflectDistance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericXreflectDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericXreflectDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericXreflectDistance.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericXreflectDistance.Location = new System.Drawing.Point(43, 10);
			this.numericXreflectDistance.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericXreflectDistance.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.numericXreflectDistance.Name = "numericXreflectDistance";
			this.numericXreflectDistance.Size = new System.Drawing.Size(501, 20);
			this.numericXreflectDistance.TabIndex = 148;
			this.numericXreflectDistance.Tag = "-0.1";
			this.numericXreflectDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericXreflectDistance.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericXreflectDistance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// numericArcOverSurface
			// 
			this.numericArcOverSurface.DecimalPlaces = 2;
			this.numericArcOverSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericArcOverSurface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericArcOverSurface.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericArcOverSurface.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericArcOverSurface.Location = new System.Drawing.Point(43, 10);
			this.numericArcOverSurface.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericArcOverSurface.Maximum = new decimal(new int[] {
			1410065408,
			2,
			0,
			0});
			this.numericArcOverSurface.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.numericArcOverSurface.Name = "numericArcOverSurface";
			this.numericArcOverSurface.Size = new System.Drawing.Size(501, 20);
			this.numericArcOverSurface.TabIndex = 150;
			this.numericArcOverSurface.Tag = "0.1";
			this.numericArcOverSurface.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericArcOverSurface.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericArcOverSurface.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericArcOverSurface.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// numericXreflectRotation
			// 
			this.numericXreflectRotation.DecimalPlaces = 2;
			this.numericXreflectRotation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericXreflectRotation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericXreflectRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericXreflectRotation.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			this.numericXreflectRotation.Location = new System.Drawing.Point(43, 12);
			this.numericXreflectRotation.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			this.numericXreflectRotation.Name = "numericXreflectRotation";
			this.numericXreflectRotation.Size = new System.Drawing.Size(501, 20);
			this.numericXreflectRotation.TabIndex = 149;
			this.numericXreflectRotation.Tag = "0";
			this.numericXreflectRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericXreflectRotation.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericXreflectRotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// numeric
			// 
			this.numeric.DecimalPlaces = 2;
			this.numeric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numeric.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numeric.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numeric.Location = new System.Drawing.Point(43, 10);
			this.numeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numeric.Maximum = new decimal(new int[] {
			1410065408,
			2,
			0,
			0});
			this.numeric.Name = "numeric";
			this.numeric.Size = new System.Drawing.Size(502, 20);
			this.numeric.TabIndex = 147;
			this.numeric.Tag = "0.1";
			this.numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numeric.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numeric.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// pictureBoxSurface
			// 
			this.pictureBoxSurface.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSurface.BackgroundImage")));
			this.pictureBoxSurface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxSurface.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxSurface.Name = "pictureBoxSurface";
			this.pictureBoxSurface.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxSurface.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxSurface.TabIndex = 145;
			this.pictureBoxSurface.TabStop = false;
			// 
			// pictureBoxExpandSurface
			// 
			this.pictureBoxExpandSurface.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxExpandSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxExpandSurface.BackgroundImage")));
			this.pictureBoxExpandSurface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxExpandSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxExpandSurface.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxExpandSurface.Name = "pictureBoxExpandSurface";
			this.pictureBoxExpandSurface.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxExpandSurface.TabIndex = 144;
			this.pictureBoxExpandSurface.TabStop = false;
			// 
			// pictureBoxRefelectColor
			// 
			this.pictureBoxRefelectColor.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxRefelectColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRefelectColor.BackgroundImage")));
			this.pictureBoxRefelectColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxRefelectColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxRefelectColor.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxRefelectColor.Name = "pictureBoxRefelectColor";
			this.pictureBoxRefelectColor.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxRefelectColor.TabIndex = 143;
			this.pictureBoxRefelectColor.TabStop = false;
			// 
			// pictureBoxReflectSurface
			// 
			this.pictureBoxReflectSurface.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxReflectSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxReflectSurface.BackgroundImage")));
			this.pictureBoxReflectSurface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxReflectSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxReflectSurface.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxReflectSurface.Name = "pictureBoxReflectSurface";
			this.pictureBoxReflectSurface.Size = new System.Drawing.Size(34, 37);
			this.pictureBoxReflectSurface.TabIndex = 141;
			this.pictureBoxReflectSurface.TabStop = false;
			// 
			// pictureBoxSymmetry
			// 
			this.pictureBoxSymmetry.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxSymmetry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSymmetry.BackgroundImage")));
			this.pictureBoxSymmetry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxSymmetry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxSymmetry.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxSymmetry.Name = "pictureBoxSymmetry";
			this.pictureBoxSymmetry.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxSymmetry.TabIndex = 140;
			this.pictureBoxSymmetry.TabStop = false;
			// 
			// pictureBoxArcOverSurface
			// 
			this.pictureBoxArcOverSurface.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxArcOverSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxArcOverSurface.BackgroundImage")));
			this.pictureBoxArcOverSurface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxArcOverSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxArcOverSurface.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxArcOverSurface.Name = "pictureBoxArcOverSurface";
			this.pictureBoxArcOverSurface.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxArcOverSurface.TabIndex = 139;
			this.pictureBoxArcOverSurface.TabStop = false;
			// 
			// selectGeometrySurface
			// 
			this.selectGeometrySurface.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometrySurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometrySurface.BackgroundImage")));
			this.selectGeometrySurface.BailCurve = null;
			this.selectGeometrySurface.BaseCurve = null;
			this.selectGeometrySurface.ChannelProfile = null;
			this.selectGeometrySurface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometrySurface.CustomDisplayText = null;
			this.selectGeometrySurface.CustomToolTipBottomLeftText = null;
			this.selectGeometrySurface.CustomToolTipBottomRightText = null;
			this.selectGeometrySurface.CustomToolTipMainText = null;
			this.selectGeometrySurface.CustomToolTipTopLeftText = null;
			this.selectGeometrySurface.CustomToolTipTopRightText = null;
			this.selectGeometrySurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometrySurface.Flash = true;
			this.selectGeometrySurface.Flip = false;
			this.selectGeometrySurface.GemTemplate = null;
			this.selectGeometrySurface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this.selectGeometrySurface.HideElements = false;
			this.selectGeometrySurface.HideMainButton = false;
			this.selectGeometrySurface.ImagePath = null;
			this.selectGeometrySurface.IsSelecting = false;
			this.selectGeometrySurface.LoadDefaultElement = true;
			this.selectGeometrySurface.Location = new System.Drawing.Point(3, 3);
			this.selectGeometrySurface.LockElements = true;
			this.selectGeometrySurface.Material = null;
			this.selectGeometrySurface.Name = "selectGeometrySurface";
			this.selectGeometrySurface.Profile = null;
			this.selectGeometrySurface.QuantityInterval = false;
			this.selectGeometrySurface.QuantityToSelect = ((uint)(0u));
			this.selectGeometrySurface.Required = true;
			this.selectGeometrySurface.RhinoMold = false;
			this.selectGeometrySurface.SecondRing = null;
			this.selectGeometrySurface.ShankCurve = null;
			this.selectGeometrySurface.ShowFlipButton = false;
			this.selectGeometrySurface.ShowTextInViewport = true;
			this.selectGeometrySurface.SideCurve = null;
			this.selectGeometrySurface.SignetTopCurve = null;
			this.selectGeometrySurface.Size = new System.Drawing.Size(553, 75);
			this.selectGeometrySurface.SubObjectSelection = false;
			this.selectGeometrySurface.TabIndex = 0;
			this.selectGeometrySurface.Texture = null;
			this.selectGeometrySurface.WorkAsButton = false;
			this.selectGeometrySurface.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometrySurface_SelectedGeometry);
			// 
			// buttonXX
			// 
			this.buttonXX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXX.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXX.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.help;
			this.buttonXX.Location = new System.Drawing.Point(63, 0);
			this.buttonXX.Name = "buttonXX";
			this.buttonXX.Size = new System.Drawing.Size(33, 30);
			this.buttonXX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXX.TabIndex = 145;
			this.buttonXX.Click += new System.EventHandler(this.buttonXX_Click);
			// 
			// buttonXY
			// 
			this.buttonXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXY.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXY.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.delete;
			this.buttonXY.Location = new System.Drawing.Point(31, 0);
			this.buttonXY.Name = "buttonXY";
			this.buttonXY.Size = new System.Drawing.Size(32, 30);
			this.buttonXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXY.TabIndex = 144;
			this.buttonXY.Click += new System.EventHandler(this.buttonXY_Click);
			// 
			// buttonXZ
			// 
			this.buttonXZ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXZ.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXZ.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXZ.Image = global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.Icons.ICO_ACCEPT;
			this.buttonXZ.Location = new System.Drawing.Point(0, 0);
			this.buttonXZ.Name = "buttonXZ";
			this.buttonXZ.Size = new System.Drawing.Size(31, 30);
			this.buttonXZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXZ.TabIndex = 143;
			this.buttonXZ.Click += new System.EventHandler(this.buttonXZ_Click);
			// 
			// groupPanelArcOverProperties
			// 
			this.groupPanelArcOverProperties.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelArcOverProperties.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelArcOverProperties.Controls.Add(this.tableLayoutPanel6);
			this.groupPanelArcOverProperties.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelArcOverProperties.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelArcOverProperties.Location = new System.Drawing.Point(3, 138);
			this.groupPanelArcOverProperties.Name = "groupPanelArcOverProperties";
			this.groupPanelArcOverProperties.Size = new System.Drawing.Size(1119, 276);
			// 
			// 
			// 
			this.groupPanelArcOverProperties.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelArcOverProperties.Style.BackColorGradientAngle = 90;
			this.groupPanelArcOverProperties.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelArcOverProperties.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelArcOverProperties.Style.BorderBottomWidth = 1;
			this.groupPanelArcOverProperties.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelArcOverProperties.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelArcOverProperties.Style.BorderLeftWidth = 1;
			this.groupPanelArcOverProperties.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelArcOverProperties.Style.BorderRightWidth = 1;
			this.groupPanelArcOverProperties.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelArcOverProperties.Style.BorderTopWidth = 1;
			this.groupPanelArcOverProperties.Style.CornerDiameter = 4;
			this.groupPanelArcOverProperties.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelArcOverProperties.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelArcOverProperties.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanelArcOverProperties.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupPanelArcOverProperties.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanelArcOverProperties.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelArcOverProperties.TabIndex = 156;
			this.groupPanelArcOverProperties.Text = "Arc Over Optionse";
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel6.ColumnCount = 1;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel12, 0, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 2;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(1113, 255);
			this.tableLayoutPanel6.TabIndex = 161;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.comboBoxCurveRadiusArcOverCurve, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.label27, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.comboBoxLowerCurveArcOverCurve, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.label25, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 193);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(1107, 59);
			this.tableLayoutPanel5.TabIndex = 162;
			// 
			// comboBoxCurveRadiusArcOverCurve
			// 
			this.comboBoxCurveRadiusArcOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxCurveRadiusArcOverCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurveRadiusArcOverCurve.FormattingEnabled = true;
			this.comboBoxCurveRadiusArcOverCurve.Location = new System.Drawing.Point(95, 33);
			this.comboBoxCurveRadiusArcOverCurve.Name = "comboBoxCurveRadiusArcOverCurve";
			this.comboBoxCurveRadiusArcOverCurve.Size = new System.Drawing.Size(1009, 21);
			this.comboBoxCurveRadiusArcOverCurve.TabIndex = 159;
			this.comboBoxCurveRadiusArcOverCurve.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboItems_DrawItem);
			this.comboBoxCurveRadiusArcOverCurve.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveRadiusArcOverCurve_SelectedIndexChanged);
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label27.Location = new System.Drawing.Point(3, 30);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(86, 30);
			this.label27.TabIndex = 160;
			this.label27.Text = "Upper Curve:";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxLowerCurveArcOverCurve
			// 
			this.comboBoxLowerCurveArcOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxLowerCurveArcOverCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLowerCurveArcOverCurve.FormattingEnabled = true;
			this.comboBoxLowerCurveArcOverCurve.Location = new System.Drawing.Point(95, 3);
			this.comboBoxLowerCurveArcOverCurve.Name = "comboBoxLowerCurveArcOverCurve";
			this.comboBoxLowerCurveArcOverCurve.Size = new System.Drawing.Size(1009, 21);
			this.comboBoxLowerCurveArcOverCurve.TabIndex = 153;
			this.comboBoxLowerCurveArcOverCurve.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboItems_DrawItem);
			this.comboBoxLowerCurveArcOverCurve.SelectedIndexChanged += new System.EventHandler(this.comboBoxLowerCurveArcOverCurve_SelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label25.Location = new System.Drawing.Point(3, 0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(86, 30);
			this.label25.TabIndex = 154;
			this.label25.Text = "Lower Curve:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel12.ColumnCount = 2;
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel11, 1, 3);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel10, 0, 3);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel9, 1, 2);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel8, 0, 2);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel3, 1, 1);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel16, 1, 0);
			this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			this.tableLayoutPanel12.RowCount = 4;
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel12.Size = new System.Drawing.Size(1107, 184);
			this.tableLayoutPanel12.TabIndex = 160;
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel11.ColumnCount = 2;
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.Controls.Add(this.pictureBoxArcOverHight, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.numericArcOverHight, 1, 0);
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel11.Location = new System.Drawing.Point(556, 138);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 1;
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.Size = new System.Drawing.Size(548, 43);
			this.tableLayoutPanel11.TabIndex = 168;
			// 
			// pictureBoxArcOverHight
			// 
			this.pictureBoxArcOverHight.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxArcOverHight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxArcOverHight.BackgroundImage")));
			this.pictureBoxArcOverHight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxArcOverHight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxArcOverHight.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxArcOverHight.Name = "pictureBoxArcOverHight";
			this.pictureBoxArcOverHight.Size = new System.Drawing.Size(34, 37);
			this.pictureBoxArcOverHight.TabIndex = 158;
			this.pictureBoxArcOverHight.TabStop = false;
			// 
			// numericArcOverHight
			// 
			this.numericArcOverHight.DecimalPlaces = 2;
			this.numericArcOverHight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericArcOverHight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericArcOverHight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericArcOverHight.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericArcOverHight.Location = new System.Drawing.Point(43, 12);
			this.numericArcOverHight.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			this.numericArcOverHight.Name = "numericArcOverHight";
			this.numericArcOverHight.Size = new System.Drawing.Size(502, 20);
			this.numericArcOverHight.TabIndex = 157;
			this.numericArcOverHight.Tag = "0.1";
			this.numericArcOverHight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericArcOverHight.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericArcOverHight.ValueChanged += new System.EventHandler(this.numericArcOverHight_ValueChanged);
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel10.ColumnCount = 2;
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel10.Controls.Add(this.numericXreflectRotation, 1, 0);
			this.tableLayoutPanel10.Controls.Add(this.pictureBoxReflectSurface, 0, 0);
			this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 138);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 1;
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel10.Size = new System.Drawing.Size(547, 43);
			this.tableLayoutPanel10.TabIndex = 167;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.Controls.Add(this.pictureBoxArcOverDivision, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.numericArcOverDivision, 1, 0);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(556, 93);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 1;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(548, 39);
			this.tableLayoutPanel9.TabIndex = 166;
			// 
			// pictureBoxArcOverDivision
			// 
			this.pictureBoxArcOverDivision.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxArcOverDivision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxArcOverDivision.BackgroundImage")));
			this.pictureBoxArcOverDivision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxArcOverDivision.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxArcOverDivision.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxArcOverDivision.Name = "pictureBoxArcOverDivision";
			this.pictureBoxArcOverDivision.Size = new System.Drawing.Size(34, 33);
			this.pictureBoxArcOverDivision.TabIndex = 155;
			this.pictureBoxArcOverDivision.TabStop = false;
			// 
			// numericArcOverDivision
			// 
			this.numericArcOverDivision.DecimalPlaces = 2;
			this.numericArcOverDivision.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericArcOverDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.numericArcOverDivision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
			this.numericArcOverDivision.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericArcOverDivision.Location = new System.Drawing.Point(43, 10);
			this.numericArcOverDivision.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.numericArcOverDivision.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numericArcOverDivision.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.numericArcOverDivision.Name = "numericArcOverDivision";
			this.numericArcOverDivision.Size = new System.Drawing.Size(502, 20);
			this.numericArcOverDivision.TabIndex = 156;
			this.numericArcOverDivision.Tag = "0.1";
			this.numericArcOverDivision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericArcOverDivision.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
			this.numericArcOverDivision.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeric_KeyUp);
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel8.ColumnCount = 2;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Controls.Add(this.numericXreflectDistance, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.pictureBoxRefelectColor, 0, 0);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 93);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 1;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(547, 39);
			this.tableLayoutPanel8.TabIndex = 165;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.pictureBoxSurface, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.numericTop, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(556, 48);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(548, 39);
			this.tableLayoutPanel3.TabIndex = 164;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.numericXreflectDeviation, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.pictureBoxExpandSurface, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 48);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(547, 39);
			this.tableLayoutPanel2.TabIndex = 163;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.numericArcOverSurface, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.pictureBoxSymmetry, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(547, 39);
			this.tableLayoutPanel1.TabIndex = 162;
			// 
			// selectGeometryArcOverCurve
			// 
			this.selectGeometryArcOverCurve.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometryArcOverCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryArcOverCurve.BackgroundImage")));
			this.selectGeometryArcOverCurve.BailCurve = null;
			this.selectGeometryArcOverCurve.BaseCurve = null;
			this.selectGeometryArcOverCurve.ChannelProfile = null;
			this.selectGeometryArcOverCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometryArcOverCurve.CustomDisplayText = null;
			this.selectGeometryArcOverCurve.CustomToolTipBottomLeftText = null;
			this.selectGeometryArcOverCurve.CustomToolTipBottomRightText = null;
			this.selectGeometryArcOverCurve.CustomToolTipMainText = null;
			this.selectGeometryArcOverCurve.CustomToolTipTopLeftText = null;
			this.selectGeometryArcOverCurve.CustomToolTipTopRightText = null;
			this.selectGeometryArcOverCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometryArcOverCurve.Flash = true;
			this.selectGeometryArcOverCurve.Flip = false;
			this.selectGeometryArcOverCurve.GemTemplate = null;
			this.selectGeometryArcOverCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
			this.selectGeometryArcOverCurve.HideElements = false;
			this.selectGeometryArcOverCurve.HideMainButton = false;
			this.selectGeometryArcOverCurve.ImagePath = null;
			this.selectGeometryArcOverCurve.IsSelecting = false;
			this.selectGeometryArcOverCurve.LoadDefaultElement = true;
			this.selectGeometryArcOverCurve.Location = new System.Drawing.Point(562, 3);
			this.selectGeometryArcOverCurve.LockElements = true;
			this.selectGeometryArcOverCurve.Material = null;
			this.selectGeometryArcOverCurve.Name = "selectGeometryArcOverCurve";
			this.selectGeometryArcOverCurve.Profile = null;
			this.selectGeometryArcOverCurve.QuantityInterval = false;
			this.selectGeometryArcOverCurve.QuantityToSelect = ((uint)(1u));
			this.selectGeometryArcOverCurve.Required = true;
			this.selectGeometryArcOverCurve.RhinoMold = false;
			this.selectGeometryArcOverCurve.SecondRing = null;
			this.selectGeometryArcOverCurve.ShankCurve = null;
			this.selectGeometryArcOverCurve.ShowFlipButton = false;
			this.selectGeometryArcOverCurve.ShowTextInViewport = true;
			this.selectGeometryArcOverCurve.SideCurve = null;
			this.selectGeometryArcOverCurve.SignetTopCurve = null;
			this.selectGeometryArcOverCurve.Size = new System.Drawing.Size(554, 75);
			this.selectGeometryArcOverCurve.SubObjectSelection = false;
			this.selectGeometryArcOverCurve.TabIndex = 157;
			this.selectGeometryArcOverCurve.Texture = null;
			this.selectGeometryArcOverCurve.WorkAsButton = false;
			this.selectGeometryArcOverCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryArcOverCurve_SelectedGeometry);
			// 
			// buttonXContinueCurveSettings
			// 
			this.buttonXContinueCurveSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXContinueCurveSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			this.buttonXContinueCurveSettings.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXContinueCurveSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonXContinueCurveSettings.Image")));
			this.buttonXContinueCurveSettings.Location = new System.Drawing.Point(144, 0);
			this.buttonXContinueCurveSettings.Name = "buttonXContinueCurveSettings";
			this.buttonXContinueCurveSettings.Size = new System.Drawing.Size(42, 30);
			this.buttonXContinueCurveSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXContinueCurveSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem1});
			this.buttonXContinueCurveSettings.TabIndex = 158;
			this.buttonXContinueCurveSettings.Click += new System.EventHandler(this.buttonXContinueCurveSettings_Click);
			// 
			// buttonItem1
			// 
			this.buttonItem1.GlobalItem = false;
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.Text = "Create Arc Over";
			this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
			// 
			// buttonXExpandCurveSettings
			// 
			this.buttonXExpandCurveSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXExpandCurveSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXExpandCurveSettings.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXExpandCurveSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonXExpandCurveSettings.Image")));
			this.buttonXExpandCurveSettings.Location = new System.Drawing.Point(104, 0);
			this.buttonXExpandCurveSettings.Name = "buttonXExpandCurveSettings";
			this.buttonXExpandCurveSettings.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
			this.buttonXExpandCurveSettings.Size = new System.Drawing.Size(32, 30);
			this.buttonXExpandCurveSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.buttonXExpandCurveSettings.TabIndex = 159;
			this.buttonXExpandCurveSettings.Click += new System.EventHandler(this.buttonXExpandCurveSettings_Click);
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel16.ColumnCount = 2;
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel16.Controls.Add(this.pictureBoxArcOverSurface, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.numeric, 1, 0);
			this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel16.Location = new System.Drawing.Point(556, 3);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			this.tableLayoutPanel16.RowCount = 1;
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel16.Size = new System.Drawing.Size(548, 39);
			this.tableLayoutPanel16.TabIndex = 161;
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.ColumnCount = 1;
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.Controls.Add(this.panel4, 0, 3);
			this.tableLayoutPanel17.Controls.Add(this.panel3, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.groupBoxTools, 0, 1);
			this.tableLayoutPanel17.Controls.Add(this.groupPanelArcOverProperties, 0, 2);
			this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 19);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			this.tableLayoutPanel17.RowCount = 5;
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 282F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel17.Size = new System.Drawing.Size(1125, 458);
			this.tableLayoutPanel17.TabIndex = 160;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.buttonXContinueCurveSettings);
			this.panel4.Controls.Add(this.line2);
			this.panel4.Controls.Add(this.buttonXExpandCurveSettings);
			this.panel4.Controls.Add(this.line1);
			this.panel4.Controls.Add(this.buttonXX);
			this.panel4.Controls.Add(this.buttonXY);
			this.panel4.Controls.Add(this.buttonXZ);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 420);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1119, 30);
			this.panel4.TabIndex = 160;
			// 
			// line2
			// 
			this.line2.Dock = System.Windows.Forms.DockStyle.Left;
			this.line2.ForeColor = System.Drawing.Color.Silver;
			this.line2.Location = new System.Drawing.Point(136, 0);
			this.line2.Name = "line2";
			this.line2.Size = new System.Drawing.Size(8, 30);
			this.line2.TabIndex = 161;
			this.line2.Text = "line2";
			this.line2.VerticalLine = true;
			// 
			// line1
			// 
			this.line1.Dock = System.Windows.Forms.DockStyle.Left;
			this.line1.ForeColor = System.Drawing.Color.Silver;
			this.line1.Location = new System.Drawing.Point(96, 0);
			this.line1.Name = "line1";
			this.line1.Size = new System.Drawing.Size(8, 30);
			this.line1.TabIndex = 160;
			this.line1.Text = "line1";
			this.line1.VerticalLine = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tableLayoutPanel13);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1119, 81);
			this.panel3.TabIndex = 0;
			// 
			// tableLayoutPanel13
			// 
			this.tableLayoutPanel13.ColumnCount = 2;
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel13.Controls.Add(this.selectGeometryArcOverCurve, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.selectGeometrySurface, 0, 0);
			this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			this.tableLayoutPanel13.RowCount = 1;
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel13.Size = new System.Drawing.Size(1119, 81);
			this.tableLayoutPanel13.TabIndex = 161;
			// 
			// UserControlDynamicProfile
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel17);
			this.Name = "UserControlDynamicProfile";
			this.Size = new System.Drawing.Size(1125, 702);
			this.Load += new System.EventHandler(this.UserControlDynamicProfile_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel17, 0);
			this.groupBoxTools.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectDeviation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverSurface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXreflectRotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSurface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxExpandSurface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefelectColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxReflectSurface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSymmetry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverSurface)).EndInit();
			this.groupPanelArcOverProperties.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverHight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverHight)).EndInit();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcOverDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericArcOverDivision)).EndInit();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel17.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tableLayoutPanel13.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
