using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Mold.Compare {
    partial class MoldCompareUserControl {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Texto generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldCompareUserControl));
            this.groupPanel2 = new GroupPanel();
            this.selectGeometry1 = new SelectGeometry();
            this.mButtonClear1 = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.selectGeometry2 = new SelectGeometry();
            this.mButtonClear2 = new ButtonX();
            this.groupPanel3 = new GroupPanel();
            this.treeCompare = new System.Windows.Forms.TreeView();
            this.delete = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.line1 = new Line();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.selectGeometry1);
            this.groupPanel2.Controls.Add(this.mButtonClear1);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(562, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(554, 98);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 121;
            this.groupPanel2.Text = "Modelo 2";
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = global::RhinoGold.Properties.Resources.select_a_model_gray;
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = "Select a model";
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(34, 2);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ((uint)(1u));
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(509, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 127;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = true;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            this.selectGeometry1.Click += new System.EventHandler(this.selectGeometry1_Click);
            // 
            // mButtonClear1
            // 
            this.mButtonClear1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mButtonClear1.BackColor = System.Drawing.Color.Transparent;
            this.mButtonClear1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mButtonClear1.Image = global::RhinoGold.Properties.Resources.clear;
            this.mButtonClear1.Location = new System.Drawing.Point(1, 2);
            this.mButtonClear1.Name = "mButtonClear1";
            this.mButtonClear1.Size = new System.Drawing.Size(27, 72);
            this.mButtonClear1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mButtonClear1.TabIndex = 96;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.selectGeometry2);
            this.groupPanel1.Controls.Add(this.mButtonClear2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(553, 98);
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
            this.groupPanel1.TabIndex = 120;
            this.groupPanel1.Text = "Modelo 1";
            // 
            // selectGeometry2
            // 
            this.selectGeometry2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.selectGeometry2.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry2.BackgroundImage = global::RhinoGold.Properties.Resources.select_a_model;
            this.selectGeometry2.BailCurve = null;
            this.selectGeometry2.BaseCurve = null;
            this.selectGeometry2.ChannelProfile = null;
            this.selectGeometry2.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry2.CustomDisplayText = "Select a model";
            this.selectGeometry2.CustomToolTipBottomLeftText = null;
            this.selectGeometry2.CustomToolTipBottomRightText = null;
            this.selectGeometry2.CustomToolTipMainText = null;
            this.selectGeometry2.CustomToolTipTopLeftText = null;
            this.selectGeometry2.CustomToolTipTopRightText = null;
            this.selectGeometry2.Flash = true;
            this.selectGeometry2.Flip = false;
            this.selectGeometry2.GemTemplate = null;
            this.selectGeometry2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectGeometry2.HideElements = false;
            this.selectGeometry2.HideMainButton = false;
            this.selectGeometry2.ImagePath = null;
            this.selectGeometry2.IsSelecting = false;
            this.selectGeometry2.LoadDefaultElement = true;
            this.selectGeometry2.Location = new System.Drawing.Point(33, 2);
            this.selectGeometry2.LockElements = true;
            this.selectGeometry2.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometry2.Material = null;
            this.selectGeometry2.Name = "selectGeometry2";
            this.selectGeometry2.Profile = null;
            this.selectGeometry2.QuantityInterval = false;
            this.selectGeometry2.QuantityToSelect = ((uint)(1u));
            this.selectGeometry2.Required = true;
            this.selectGeometry2.RhinoMold = false;
            this.selectGeometry2.SecondRing = null;
            this.selectGeometry2.ShankCurve = null;
            this.selectGeometry2.ShowFlipButton = false;
            this.selectGeometry2.ShowTextInViewport = true;
            this.selectGeometry2.SideCurve = null;
            this.selectGeometry2.SignetTopCurve = null;
            this.selectGeometry2.Size = new System.Drawing.Size(508, 75);
            this.selectGeometry2.SubObjectSelection = false;
            this.selectGeometry2.TabIndex = 126;
            this.selectGeometry2.Texture = null;
            this.selectGeometry2.WorkAsButton = true;
            this.selectGeometry2.Click += new System.EventHandler(this.selectGeometry2_Click);
            // 
            // mButtonClear2
            // 
            this.mButtonClear2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mButtonClear2.BackColor = System.Drawing.Color.Transparent;
            this.mButtonClear2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mButtonClear2.Image = global::RhinoGold.Properties.Resources.clear;
            this.mButtonClear2.Location = new System.Drawing.Point(1, 2);
            this.mButtonClear2.Name = "mButtonClear2";
            this.mButtonClear2.Size = new System.Drawing.Size(27, 72);
            this.mButtonClear2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mButtonClear2.TabIndex = 98;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.treeCompare);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(3, 113);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(1119, 174);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 119;
            this.groupPanel3.Text = "Results";
            // 
            // treeCompare
            // 
            this.treeCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCompare.Location = new System.Drawing.Point(0, 0);
            this.treeCompare.Name = "treeView";
            this.treeCompare.Size = new System.Drawing.Size(1113, 153);
            this.treeCompare.TabIndex = 107;
            this.treeCompare.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // delete
            // 
            this.delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.delete.Image = global::RhinoGold.Properties.Resources.help;
            this.delete.Location = new System.Drawing.Point(60, 0);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(30, 34);
            this.delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.delete.TabIndex = 124;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX3.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonX3.Location = new System.Drawing.Point(30, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 34);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 123;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX1.Location = new System.Drawing.Point(0, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 34);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 122;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX2.Image = global::RhinoGold.Properties.Resources.preview;
            this.buttonX2.Location = new System.Drawing.Point(98, 0);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(33, 34);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 125;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "compare01.png");
            this.imageList.Images.SetKeyName(1, "compare02.png");
            this.imageList.Images.SetKeyName(2, "different.png");
            this.imageList.Images.SetKeyName(3, "compare03.png");
            this.imageList.Images.SetKeyName(4, "compare04.png");
            this.imageList.Images.SetKeyName(5, "compare05.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 719);
            this.tableLayoutPanel1.TabIndex = 126;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonX2);
            this.panel2.Controls.Add(this.line1);
            this.panel2.Controls.Add(this.delete);
            this.panel2.Controls.Add(this.buttonX3);
            this.panel2.Controls.Add(this.buttonX1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1119, 34);
            this.panel2.TabIndex = 127;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 34);
            this.line1.TabIndex = 126;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupPanel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupPanel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1119, 104);
            this.tableLayoutPanel2.TabIndex = 128;
            // 
            // MoldCompareUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldCompareUserControl";
            this.Size = new System.Drawing.Size(1125, 738);
            this.Load += new System.EventHandler(this.MoldCompareUserControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupPanel groupPanel2;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel3;
        private ButtonX mButtonClear2;
        private ButtonX mButtonClear1;
        internal System.Windows.Forms.TreeView treeCompare;
        private ButtonX delete;
        private ButtonX buttonX3;
        private ButtonX buttonX1;
        private SelectGeometry selectGeometry1;
        private SelectGeometry selectGeometry2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ButtonX buttonX2;
        private Line line1;
    }
}
