using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Transform.ScaleByCenter
{
    partial class ScaleByCenter1
    {
        private System.ComponentModel.IContainer components;
        private SelectGeometry GeometrySelector;
        private System.Windows.Forms.NumericUpDown scaleNumberEdix;
        private ButtonX btnHelp;
        private ButtonX btnOk;
        private ButtonX btnCancel;
        private GroupPanel grpParameters;
        private SwitchButton chkDeleteOriginal;
        private StyleManagerAmbient styleManagerAmbient1;
        private System.Windows.Forms.Label lblDeleteOriginal;
        private System.Windows.Forms.Label lblScaleFactor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleByCenter1));
            this.grpParameters = new GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeleteOriginal = new System.Windows.Forms.Label();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.scaleNumberEdix = new System.Windows.Forms.NumericUpDown();
            this.chkDeleteOriginal = new SwitchButton();
            this.btnHelp = new ButtonX();
            this.btnOk = new ButtonX();
            this.btnCancel = new ButtonX();
            this.GeometrySelector = new SelectGeometry();
            this.styleManagerAmbient1 = new StyleManagerAmbient(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpParameters.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumberEdix)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParameters
            // 
            this.grpParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpParameters.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.grpParameters.Controls.Add(this.tableLayoutPanel2);
            this.grpParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParameters.Location = new System.Drawing.Point(3, 83);
            this.grpParameters.Name = "grpParameters";
            this.grpParameters.Size = new System.Drawing.Size(1119, 85);
            this.grpParameters.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpParameters.Style.BackColorGradientAngle = 90;
            this.grpParameters.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpParameters.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpParameters.Style.BorderBottomWidth = 1;
            this.grpParameters.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpParameters.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpParameters.Style.BorderLeftWidth = 1;
            this.grpParameters.Style.BorderRight = eStyleBorderType.Solid;
            this.grpParameters.Style.BorderRightWidth = 1;
            this.grpParameters.Style.BorderTop = eStyleBorderType.Solid;
            this.grpParameters.Style.BorderTopWidth = 1;
            this.grpParameters.Style.CornerDiameter = 4;
            this.grpParameters.Style.CornerType = eCornerType.Rounded;
            this.grpParameters.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpParameters.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpParameters.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpParameters.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpParameters.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpParameters.TabIndex = 105;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblDeleteOriginal, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblScaleFactor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.scaleNumberEdix, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkDeleteOriginal, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1113, 64);
            this.tableLayoutPanel2.TabIndex = 107;
            // 
            // lblDeleteOriginal
            // 
            this.lblDeleteOriginal.AutoSize = true;
            this.lblDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            this.lblDeleteOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeleteOriginal.Location = new System.Drawing.Point(3, 0);
            this.lblDeleteOriginal.Name = "lblDeleteOriginal";
            this.lblDeleteOriginal.Size = new System.Drawing.Size(550, 32);
            this.lblDeleteOriginal.TabIndex = 107;
            this.lblDeleteOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblScaleFactor
            // 
            this.lblScaleFactor.AutoSize = true;
            this.lblScaleFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblScaleFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScaleFactor.Location = new System.Drawing.Point(3, 32);
            this.lblScaleFactor.Name = "lblScaleFactor";
            this.lblScaleFactor.Size = new System.Drawing.Size(550, 32);
            this.lblScaleFactor.TabIndex = 108;
            this.lblScaleFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scaleNumberEdix
            // 
            this.scaleNumberEdix.DecimalPlaces = 2;
            this.scaleNumberEdix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleNumberEdix.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.scaleNumberEdix.Location = new System.Drawing.Point(559, 35);
            this.scaleNumberEdix.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.scaleNumberEdix.Name = "scaleNumberEdix";
            this.scaleNumberEdix.Size = new System.Drawing.Size(551, 20);
            this.scaleNumberEdix.TabIndex = 1;
            this.scaleNumberEdix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scaleNumberEdix.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.scaleNumberEdix.ValueChanged += new System.EventHandler(this.scaleNumberEdix_ValueChanged);
            this.scaleNumberEdix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // chkDeleteOriginal
            // 
            this.chkDeleteOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            this.chkDeleteOriginal.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkDeleteOriginal.Location = new System.Drawing.Point(559, 6);
            this.chkDeleteOriginal.Name = "chkDeleteOriginal";
            this.chkDeleteOriginal.Size = new System.Drawing.Size(65, 20);
            this.chkDeleteOriginal.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkDeleteOriginal.TabIndex = 6;
            this.chkDeleteOriginal.Value = true;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = eButtonColor.Flat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(77, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(33, 35);
            this.btnHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 104;
            this.btnHelp.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = eButtonColor.Flat;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(33, 35);
            this.btnOk.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 102;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(40, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 35);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 103;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GeometrySelector
            // 
            this.GeometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.GeometrySelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GeometrySelector.BackgroundImage")));
            this.GeometrySelector.BailCurve = null;
            this.GeometrySelector.BaseCurve = null;
            this.GeometrySelector.ChannelProfile = null;
            this.GeometrySelector.CurveType = CurveType.Any;
            this.GeometrySelector.CustomDisplayText = null;
            this.GeometrySelector.CustomToolTipBottomLeftText = null;
            this.GeometrySelector.CustomToolTipBottomRightText = null;
            this.GeometrySelector.CustomToolTipMainText = null;
            this.GeometrySelector.CustomToolTipTopLeftText = null;
            this.GeometrySelector.CustomToolTipTopRightText = null;
            this.GeometrySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeometrySelector.Flash = true;
            this.GeometrySelector.Flip = false;
            this.GeometrySelector.GemTemplate = null;
            this.GeometrySelector.GeometryType = GeometryType.Any;
            this.GeometrySelector.HideElements = false;
            this.GeometrySelector.HideMainButton = false;
            this.GeometrySelector.ImagePath = null;
            this.GeometrySelector.IsSelecting = false;
            this.GeometrySelector.LoadDefaultElement = true;
            this.GeometrySelector.Location = new System.Drawing.Point(3, 3);
            this.GeometrySelector.LockElements = true;
            this.GeometrySelector.Material = null;
            this.GeometrySelector.Name = "GeometrySelector";
            this.GeometrySelector.Profile = null;
            this.GeometrySelector.QuantityInterval = false;
            this.GeometrySelector.QuantityToSelect = 0u;
            this.GeometrySelector.Required = true;
            this.GeometrySelector.RhinoMold = false;
            this.GeometrySelector.SecondRing = null;
            this.GeometrySelector.ShankCurve = null;
            this.GeometrySelector.ShowFlipButton = false;
            this.GeometrySelector.ShowTextInViewport = true;
            this.GeometrySelector.SideCurve = null;
            this.GeometrySelector.SignetTopCurve = null;
            this.GeometrySelector.Size = new System.Drawing.Size(1119, 74);
            this.GeometrySelector.SubObjectSelection = false;
            this.GeometrySelector.TabIndex = 0;
            this.GeometrySelector.Texture = null;
            this.GeometrySelector.WorkAsButton = false;
            this.GeometrySelector.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.geometryButton_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.GeometrySelector, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpParameters, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 719);
            this.tableLayoutPanel1.TabIndex = 106;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 174);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1119, 542);
            this.panel1.TabIndex = 106;
            // 
            // ScaleByCenter1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ScaleByCenter1";
            this.Size = new System.Drawing.Size(1125, 738);
            this.Load += new System.EventHandler(this.ScaleByOrigin_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.grpParameters.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumberEdix)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
