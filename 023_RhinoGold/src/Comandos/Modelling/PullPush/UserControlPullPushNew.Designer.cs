using System;
using Rhino.Geometry;
using System.Windows.Forms;
using Rhino.Display;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Modelling.PullPush {
    partial class UserControlPullPushNew {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPullPushNew));
            this.groupPanelGeometry = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.switchButtonFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.numericDistance = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFlip = new System.Windows.Forms.Label();
            this.CurvesSelect = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.SolidSelect = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonRGDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelGeometry.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDistance)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelGeometry
            // 
            this.groupPanelGeometry.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelGeometry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelGeometry.Controls.Add(this.tableLayoutPanel1);
            this.groupPanelGeometry.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelGeometry.Location = new System.Drawing.Point(3, 92);
            this.groupPanelGeometry.Name = "groupPanelGeometry";
            this.groupPanelGeometry.Size = new System.Drawing.Size(1532, 85);
            // 
            // 
            // 
            this.groupPanelGeometry.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelGeometry.Style.BackColorGradientAngle = 90;
            this.groupPanelGeometry.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelGeometry.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGeometry.Style.BorderBottomWidth = 1;
            this.groupPanelGeometry.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelGeometry.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGeometry.Style.BorderLeftWidth = 1;
            this.groupPanelGeometry.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGeometry.Style.BorderRightWidth = 1;
            this.groupPanelGeometry.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelGeometry.Style.BorderTopWidth = 1;
            this.groupPanelGeometry.Style.CornerDiameter = 4;
            this.groupPanelGeometry.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelGeometry.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelGeometry.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelGeometry.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelGeometry.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelGeometry.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelGeometry.TabIndex = 89;
            this.groupPanelGeometry.Text = "Rail";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.switchButtonFlip, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericDistance, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFlip, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1526, 64);
            this.tableLayoutPanel1.TabIndex = 105;
            // 
            // switchButtonFlip
            // 
            this.switchButtonFlip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchButtonFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonFlip.Location = new System.Drawing.Point(766, 37);
            this.switchButtonFlip.Name = "switchButtonFlip";
            this.switchButtonFlip.Size = new System.Drawing.Size(65, 21);
            this.switchButtonFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonFlip.TabIndex = 103;
            this.switchButtonFlip.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // numericDistance
            // 
            this.numericDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericDistance.DecimalPlaces = 2;
            this.numericDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericDistance.Location = new System.Drawing.Point(766, 6);
            this.numericDistance.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericDistance.Name = "numericDistance";
            this.numericDistance.Size = new System.Drawing.Size(757, 20);
            this.numericDistance.TabIndex = 12;
            this.numericDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericDistance.Value = new decimal(new int[] {
            2,
            0,
            0,
            -2147418112});
            this.numericDistance.ValueChanged += new System.EventHandler(this.numericDistance_ValueChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(757, 32);
            this.label1.TabIndex = 13;
            this.label1.Text = "Distance";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFlip
            // 
            this.labelFlip.BackColor = System.Drawing.Color.Transparent;
            this.labelFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFlip.Location = new System.Drawing.Point(3, 32);
            this.labelFlip.Name = "labelFlip";
            this.labelFlip.Size = new System.Drawing.Size(757, 32);
            this.labelFlip.TabIndex = 104;
            this.labelFlip.Text = "Flip";
            this.labelFlip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CurvesSelect
            // 
            this.CurvesSelect.BackColor = System.Drawing.Color.Transparent;
            this.CurvesSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CurvesSelect.BackgroundImage")));
            this.CurvesSelect.BailCurve = null;
            this.CurvesSelect.BaseCurve = null;
            this.CurvesSelect.ChannelProfile = null;
            this.CurvesSelect.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Closed;
            this.CurvesSelect.CustomDisplayText = null;
            this.CurvesSelect.CustomToolTipBottomLeftText = null;
            this.CurvesSelect.CustomToolTipBottomRightText = null;
            this.CurvesSelect.CustomToolTipMainText = null;
            this.CurvesSelect.CustomToolTipTopLeftText = null;
            this.CurvesSelect.CustomToolTipTopRightText = null;
            this.CurvesSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurvesSelect.Flash = true;
            this.CurvesSelect.Flip = false;
            this.CurvesSelect.GemTemplate = null;
            this.CurvesSelect.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.CurvesSelect.HideElements = false;
            this.CurvesSelect.HideMainButton = false;
            this.CurvesSelect.ImagePath = null;
            this.CurvesSelect.IsSelecting = false;
            this.CurvesSelect.LoadDefaultElement = true;
            this.CurvesSelect.Location = new System.Drawing.Point(4, 4);
            this.CurvesSelect.LockElements = false;
            this.CurvesSelect.Margin = new System.Windows.Forms.Padding(4);
            this.CurvesSelect.Material = null;
            this.CurvesSelect.Name = "CurvesSelect";
            this.CurvesSelect.Profile = null;
            this.CurvesSelect.QuantityInterval = false;
            this.CurvesSelect.QuantityToSelect = ((uint)(1u));
            this.CurvesSelect.Required = true;
            this.CurvesSelect.RhinoMold = false;
            this.CurvesSelect.SecondRing = null;
            this.CurvesSelect.ShankCurve = null;
            this.CurvesSelect.ShowFlipButton = false;
            this.CurvesSelect.ShowTextInViewport = true;
            this.CurvesSelect.SideCurve = null;
            this.CurvesSelect.SignetTopCurve = null;
            this.CurvesSelect.Size = new System.Drawing.Size(758, 75);
            this.CurvesSelect.SubObjectSelection = false;
            this.CurvesSelect.TabIndex = 88;
            this.CurvesSelect.Texture = null;
            this.CurvesSelect.WorkAsButton = false;
            this.CurvesSelect.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            this.CurvesSelect.StartSelecting += new System.EventHandler(this.SelectGeometry_StartSelecting);
            this.CurvesSelect.FinishSelecting += new System.EventHandler(this.SelectGeometry_FinishSelecting);
            // 
            // SolidSelect
            // 
            this.SolidSelect.BackColor = System.Drawing.Color.Transparent;
            this.SolidSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SolidSelect.BackgroundImage")));
            this.SolidSelect.BailCurve = null;
            this.SolidSelect.BaseCurve = null;
            this.SolidSelect.ChannelProfile = null;
            this.SolidSelect.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SolidSelect.CustomDisplayText = null;
            this.SolidSelect.CustomToolTipBottomLeftText = null;
            this.SolidSelect.CustomToolTipBottomRightText = null;
            this.SolidSelect.CustomToolTipMainText = null;
            this.SolidSelect.CustomToolTipTopLeftText = null;
            this.SolidSelect.CustomToolTipTopRightText = null;
            this.SolidSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SolidSelect.Flash = true;
            this.SolidSelect.Flip = false;
            this.SolidSelect.GemTemplate = null;
            this.SolidSelect.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SolidSelect.HideElements = false;
            this.SolidSelect.HideMainButton = false;
            this.SolidSelect.ImagePath = null;
            this.SolidSelect.IsSelecting = false;
            this.SolidSelect.LoadDefaultElement = true;
            this.SolidSelect.Location = new System.Drawing.Point(770, 4);
            this.SolidSelect.LockElements = false;
            this.SolidSelect.Margin = new System.Windows.Forms.Padding(4);
            this.SolidSelect.Material = null;
            this.SolidSelect.Name = "SolidSelect";
            this.SolidSelect.Profile = null;
            this.SolidSelect.QuantityInterval = false;
            this.SolidSelect.QuantityToSelect = ((uint)(0u));
            this.SolidSelect.Required = true;
            this.SolidSelect.RhinoMold = false;
            this.SolidSelect.SecondRing = null;
            this.SolidSelect.ShankCurve = null;
            this.SolidSelect.ShowFlipButton = false;
            this.SolidSelect.ShowTextInViewport = true;
            this.SolidSelect.SideCurve = null;
            this.SolidSelect.SignetTopCurve = null;
            this.SolidSelect.Size = new System.Drawing.Size(758, 75);
            this.SolidSelect.SubObjectSelection = false;
            this.SolidSelect.TabIndex = 87;
            this.SolidSelect.Texture = null;
            this.SolidSelect.WorkAsButton = false;
            this.SolidSelect.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            this.SolidSelect.StartSelecting += new System.EventHandler(this.SelectGeometry_StartSelecting);
            this.SolidSelect.FinishSelecting += new System.EventHandler(this.SelectGeometry_FinishSelecting);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX3.Location = new System.Drawing.Point(3, 3);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(25, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 80;
            this.buttonX3.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonRGDelete
            // 
            this.buttonRGDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRGDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonRGDelete.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonRGDelete.Location = new System.Drawing.Point(36, 3);
            this.buttonRGDelete.Name = "buttonRGDelete";
            this.buttonRGDelete.Size = new System.Drawing.Size(25, 28);
            this.buttonRGDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRGDelete.TabIndex = 81;
            this.buttonRGDelete.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonX5.Location = new System.Drawing.Point(70, 4);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(25, 28);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 82;
            this.buttonX5.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonX3);
            this.panel3.Controls.Add(this.buttonRGDelete);
            this.panel3.Controls.Add(this.buttonX5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 183);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1532, 47);
            this.panel3.TabIndex = 90;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.SolidSelect, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CurvesSelect, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1532, 83);
            this.tableLayoutPanel2.TabIndex = 89;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupPanelGeometry, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1538, 219);
            this.tableLayoutPanel3.TabIndex = 91;
            // 
            // UserControlPullPushNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "UserControlPullPush";
            this.Size = new System.Drawing.Size(1544, 564);
            this.Load += new System.EventHandler(this.UserControlPullPush_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            this.groupPanelGeometry.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericDistance)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelGeometry;
        private Label labelFlip;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonFlip;
        private NumericUpDown numericDistance;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonRGDelete;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private Panel panel3;
        private SelectGeometry CurvesSelect;
        private SelectGeometry SolidSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    }
}
