using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Millgrain
{
    partial class MillGrainCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MillGrainCtrl));
            this.sgMillGrain = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.grpParam = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.nudDistance = new System.Windows.Forms.NumericUpDown();
            this.pbAdjustToCurve = new System.Windows.Forms.PictureBox();
            this.pbDistance = new System.Windows.Forms.PictureBox();
            this.swAdjust = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pbRadius = new System.Windows.Forms.PictureBox();
            this.nudRadius = new System.Windows.Forms.NumericUpDown();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.pbWait = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.sgMat = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpParam.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdjustToCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadius)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgMillGrain
            // 
            this.sgMillGrain.BackColor = System.Drawing.Color.Transparent;
            this.sgMillGrain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sgMillGrain.BackgroundImage")));
            this.sgMillGrain.BailCurve = null;
            this.sgMillGrain.BaseCurve = null;
            this.sgMillGrain.ChannelProfile = null;
            this.sgMillGrain.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.sgMillGrain.CustomDisplayText = null;
            this.sgMillGrain.CustomToolTipBottomLeftText = null;
            this.sgMillGrain.CustomToolTipBottomRightText = null;
            this.sgMillGrain.CustomToolTipMainText = null;
            this.sgMillGrain.CustomToolTipTopLeftText = null;
            this.sgMillGrain.CustomToolTipTopRightText = null;
            this.sgMillGrain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgMillGrain.Flash = true;
            this.sgMillGrain.Flip = false;
            this.sgMillGrain.GemTemplate = null;
            this.sgMillGrain.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.sgMillGrain.HideElements = false;
            this.sgMillGrain.HideMainButton = false;
            this.sgMillGrain.ImagePath = null;
            this.sgMillGrain.IsSelecting = false;
            this.sgMillGrain.LoadDefaultElement = true;
            this.sgMillGrain.Location = new System.Drawing.Point(5, 5);
            this.sgMillGrain.LockElements = true;
            this.sgMillGrain.Margin = new System.Windows.Forms.Padding(5);
            this.sgMillGrain.Material = null;
            this.sgMillGrain.Name = "sgMillGrain";
            this.sgMillGrain.Profile = null;
            this.sgMillGrain.QuantityInterval = false;
            this.sgMillGrain.QuantityToSelect = ((uint)(0u));
            this.sgMillGrain.Required = true;
            this.sgMillGrain.RhinoMold = false;
            this.sgMillGrain.SecondRing = null;
            this.sgMillGrain.ShankCurve = null;
            this.sgMillGrain.ShowAddButton = false;
            this.sgMillGrain.ShowFlipButton = false;
            this.sgMillGrain.ShowTextInViewport = true;
            this.sgMillGrain.SideCurve = null;
            this.sgMillGrain.SignetTopCurve = null;
            this.sgMillGrain.Size = new System.Drawing.Size(481, 75);
            this.sgMillGrain.SubObjectSelection = false;
            this.sgMillGrain.TabIndex = 0;
            this.sgMillGrain.Texture = null;
            this.sgMillGrain.WorkAsButton = false;
            this.sgMillGrain.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.sgMillGrain_SelectedGeometry);
            // 
            // grpParam
            // 
            // 
            // grpParam.CanvasColor
            // 
            this.grpParam.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpParam.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpParam.Controls.Add(this.tableLayoutPanel2);
            this.grpParam.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParam.Location = new System.Drawing.Point(5, 96);
            this.grpParam.Margin = new System.Windows.Forms.Padding(5);
            this.grpParam.Name = "grpParam";
            this.grpParam.Size = new System.Drawing.Size(978, 133);
            // 
            // grpParam.Style
            // 
            this.grpParam.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.grpParam.Style.BackColorGradientAngle = 90;
            this.grpParam.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.grpParam.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParam.Style.BorderBottomWidth = 1;
            this.grpParam.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.grpParam.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParam.Style.BorderLeftWidth = 1;
            this.grpParam.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParam.Style.BorderRightWidth = 1;
            this.grpParam.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpParam.Style.BorderTopWidth = 1;
            this.grpParam.Style.CornerDiameter = 4;
            this.grpParam.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpParam.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpParam.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpParam.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // grpParam.StyleMouseDown
            // 
            this.grpParam.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // grpParam.StyleMouseOver
            // 
            this.grpParam.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpParam.TabIndex = 1;
            this.grpParam.Text = "Parameters:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.nudDistance, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pbAdjustToCurve, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pbDistance, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.swAdjust, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.pbRadius, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudRadius, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(972, 112);
            this.tableLayoutPanel2.TabIndex = 115;
            // 
            // nudDistance
            // 
            this.nudDistance.DecimalPlaces = 2;
            this.nudDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDistance.Location = new System.Drawing.Point(41, 48);
            this.nudDistance.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudDistance.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudDistance.Name = "nudDistance";
            this.nudDistance.Size = new System.Drawing.Size(928, 20);
            this.nudDistance.TabIndex = 119;
            this.nudDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDistance.ValueChanged += new System.EventHandler(this.nudDistance_ValueChanged);
            // 
            // pbAdjustToCurve
            // 
            this.pbAdjustToCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAdjustToCurve.Image = ((System.Drawing.Image)(resources.GetObject("pbAdjustToCurve.Image")));
            this.pbAdjustToCurve.Location = new System.Drawing.Point(3, 79);
            this.pbAdjustToCurve.Name = "pbAdjustToCurve";
            this.pbAdjustToCurve.Size = new System.Drawing.Size(32, 32);
            this.pbAdjustToCurve.TabIndex = 117;
            this.pbAdjustToCurve.TabStop = false;
            // 
            // pbDistance
            // 
            this.pbDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDistance.Image = ((System.Drawing.Image)(resources.GetObject("pbDistance.Image")));
            this.pbDistance.Location = new System.Drawing.Point(3, 41);
            this.pbDistance.Name = "pbDistance";
            this.pbDistance.Size = new System.Drawing.Size(32, 32);
            this.pbDistance.TabIndex = 116;
            this.pbDistance.TabStop = false;
            // 
            // swAdjust
            // 
            this.swAdjust.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.swAdjust.BackColor = System.Drawing.Color.Transparent;
            this.swAdjust.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swAdjust.Location = new System.Drawing.Point(41, 85);
            this.swAdjust.Name = "swAdjust";
            this.swAdjust.Size = new System.Drawing.Size(65, 20);
            this.swAdjust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swAdjust.TabIndex = 5;
            this.swAdjust.ValueChanged += new System.EventHandler(this.swAdjust_ValueChanged);
            // 
            // pbRadius
            // 
            this.pbRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadius.Image = ((System.Drawing.Image)(resources.GetObject("pbRadius.Image")));
            this.pbRadius.Location = new System.Drawing.Point(3, 3);
            this.pbRadius.Name = "pbRadius";
            this.pbRadius.Size = new System.Drawing.Size(32, 32);
            this.pbRadius.TabIndex = 115;
            this.pbRadius.TabStop = false;
            // 
            // nudRadius
            // 
            this.nudRadius.DecimalPlaces = 2;
            this.nudRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRadius.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRadius.Location = new System.Drawing.Point(41, 10);
            this.nudRadius.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRadius.Name = "nudRadius";
            this.nudRadius.Size = new System.Drawing.Size(928, 20);
            this.nudRadius.TabIndex = 118;
            this.nudRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRadius.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRadius.ValueChanged += new System.EventHandler(this.nudRadius_ValueChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(67, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(28, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 114;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(35, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(28, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(28, 30);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 112;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pbWait
            // 
            this.pbWait.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWait.Location = new System.Drawing.Point(3, 237);
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new System.Drawing.Size(982, 29);
            this.pbWait.TabIndex = 116;
            // 
            // sgMat
            // 
            this.sgMat.BackColor = System.Drawing.Color.Transparent;
            this.sgMat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sgMat.BackgroundImage")));
            this.sgMat.BailCurve = null;
            this.sgMat.BaseCurve = null;
            this.sgMat.ChannelProfile = null;
            this.sgMat.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.sgMat.CustomDisplayText = null;
            this.sgMat.CustomToolTipBottomLeftText = null;
            this.sgMat.CustomToolTipBottomRightText = null;
            this.sgMat.CustomToolTipMainText = null;
            this.sgMat.CustomToolTipTopLeftText = null;
            this.sgMat.CustomToolTipTopRightText = null;
            this.sgMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgMat.Flash = true;
            this.sgMat.Flip = false;
            this.sgMat.GemTemplate = null;
            this.sgMat.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.sgMat.HideElements = false;
            this.sgMat.HideMainButton = false;
            this.sgMat.ImagePath = null;
            this.sgMat.IsSelecting = false;
            this.sgMat.LoadDefaultElement = true;
            this.sgMat.Location = new System.Drawing.Point(496, 5);
            this.sgMat.LockElements = true;
            this.sgMat.Margin = new System.Windows.Forms.Padding(5);
            this.sgMat.Material = null;
            this.sgMat.Name = "sgMat";
            this.sgMat.Profile = null;
            this.sgMat.QuantityInterval = false;
            this.sgMat.QuantityToSelect = ((uint)(0u));
            this.sgMat.Required = true;
            this.sgMat.RhinoMold = false;
            this.sgMat.SecondRing = null;
            this.sgMat.ShankCurve = null;
            this.sgMat.ShowAddButton = false;
            this.sgMat.ShowFlipButton = false;
            this.sgMat.ShowTextInViewport = true;
            this.sgMat.SideCurve = null;
            this.sgMat.SignetTopCurve = null;
            this.sgMat.Size = new System.Drawing.Size(481, 75);
            this.sgMat.SubObjectSelection = false;
            this.sgMat.TabIndex = 117;
            this.sgMat.Texture = null;
            this.sgMat.WorkAsButton = false;
            this.sgMat.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.sgMetal_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbWait, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpParam, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(988, 269);
            this.tableLayoutPanel1.TabIndex = 118;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.sgMillGrain, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.sgMat, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(982, 85);
            this.tableLayoutPanel3.TabIndex = 119;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(990, 57);
            this.panel1.TabIndex = 120;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 440);
            this.panel2.TabIndex = 121;
            // 
            // MillGrainCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MillGrainCtrl";
            this.Size = new System.Drawing.Size(990, 459);
            this.Load += new System.EventHandler(this.MillgrainCtrl_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.grpParam.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdjustToCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadius)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry sgMillGrain;
        private GroupPanel grpParam;
        private ButtonX btnHelp;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        private ProgressBarX pbWait;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry sgMat;
        private SwitchButton swAdjust;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pbRadius;
        private System.Windows.Forms.PictureBox pbAdjustToCurve;
        private System.Windows.Forms.PictureBox pbDistance;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.NumericUpDown nudDistance;
        private System.Windows.Forms.NumericUpDown nudRadius;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    }
}
