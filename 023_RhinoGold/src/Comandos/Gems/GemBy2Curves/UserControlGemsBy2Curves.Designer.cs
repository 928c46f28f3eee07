using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Gems.GemBy2Curves
{
    partial class UserControlGemsBy2Curves
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemsBy2Curves));
            this.curvesSelector = new SelectGeometry();
            this.groupPanelMaterials = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxMaterial = new GemComboBox();
            this.groupPanelFlips = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_distance = new System.Windows.Forms.PictureBox();
            this.DistanceUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_flip_gems = new System.Windows.Forms.PictureBox();
            this.controlSwitchButtonFlips = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonPreview = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lineBetaButtons = new DevComponents.DotNetBar.Controls.Line();
            this.panelScrolleable = new System.Windows.Forms.Panel();
            this.groupPanelMaterials.SuspendLayout();
            this.groupPanelFlips.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DistanceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flip_gems)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelScrolleable.SuspendLayout();
            this.SuspendLayout();
            // 
            // curvesSelector
            // 
            this.curvesSelector.BackColor = System.Drawing.Color.Transparent;
            this.curvesSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.curvesSelector.BailCurve = null;
            this.curvesSelector.BaseCurve = null;
            this.curvesSelector.ChannelProfile = null;
            this.curvesSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.curvesSelector.CustomDisplayText = "Select 2 curves";
            this.curvesSelector.CustomToolTipBottomLeftText = null;
            this.curvesSelector.CustomToolTipBottomRightText = null;
            this.curvesSelector.CustomToolTipMainText = null;
            this.curvesSelector.CustomToolTipTopLeftText = null;
            this.curvesSelector.CustomToolTipTopRightText = null;
            this.curvesSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curvesSelector.Flash = true;
            this.curvesSelector.Flip = false;
            this.curvesSelector.GemTemplate = null;
            this.curvesSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.curvesSelector.HideElements = false;
            this.curvesSelector.HideMainButton = false;
            this.curvesSelector.ImagePath = null;
            this.curvesSelector.IsSelecting = false;
            this.curvesSelector.LoadDefaultElement = true;
            this.curvesSelector.Location = new System.Drawing.Point(3, 3);
            this.curvesSelector.LockElements = true;
            this.curvesSelector.Material = null;
            this.curvesSelector.Name = "selectGeometry1";
            this.curvesSelector.Profile = null;
            this.curvesSelector.QuantityInterval = false;
            this.curvesSelector.QuantityToSelect = ((uint)(2u));
            this.curvesSelector.Required = true;
            this.curvesSelector.RhinoMold = false;
            this.curvesSelector.SecondRing = null;
            this.curvesSelector.ShankCurve = null;
            this.curvesSelector.ShowAddButton = false;
            this.curvesSelector.ShowFlipButton = true;
            this.curvesSelector.ShowTextInViewport = true;
            this.curvesSelector.SideCurve = null;
            this.curvesSelector.SignetTopCurve = null;
            this.curvesSelector.Size = new System.Drawing.Size(1304, 74);
            this.curvesSelector.SubObjectSelection = false;
            this.curvesSelector.TabIndex = 0;
            this.curvesSelector.Texture = null;
            this.curvesSelector.WorkAsButton = false;
            this.curvesSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.curvesSelector_SelectedGeometry);
            this.curvesSelector.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.curvesSelector_OnFlipChanged);
            // 
            // groupPanelMaterials
            // 
            this.groupPanelMaterials.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMaterials.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMaterials.Controls.Add(this.comboBoxMaterial);
            this.groupPanelMaterials.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMaterials.Location = new System.Drawing.Point(3, 83);
            this.groupPanelMaterials.Name = "groupPanelMaterials";
            this.groupPanelMaterials.Size = new System.Drawing.Size(1304, 72);
            this.groupPanelMaterials.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMaterials.Style.BackColorGradientAngle = 90;
            this.groupPanelMaterials.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMaterials.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaterials.Style.BorderBottomWidth = 1;
            this.groupPanelMaterials.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMaterials.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaterials.Style.BorderLeftWidth = 1;
            this.groupPanelMaterials.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaterials.Style.BorderRightWidth = 1;
            this.groupPanelMaterials.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaterials.Style.BorderTopWidth = 1;
            this.groupPanelMaterials.Style.CornerDiameter = 4;
            this.groupPanelMaterials.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMaterials.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelMaterials.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMaterials.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMaterials.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaterials.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaterials.TabIndex = 103;
            this.groupPanelMaterials.Text = "Materials";
            // 
            // comboBoxMaterial
            // 
            this.comboBoxMaterial.DisplayMember = "Text";
            this.comboBoxMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaterial.FormattingEnabled = true;
            this.comboBoxMaterial.ItemHeight = 40;
            this.comboBoxMaterial.Location = new System.Drawing.Point(0, 0);
            this.comboBoxMaterial.Name = "comboBoxMaterial";
            this.comboBoxMaterial.Size = new System.Drawing.Size(1298, 46);
            this.comboBoxMaterial.TabIndex = 97;
            this.comboBoxMaterial.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxMaterial_DrawItem);
            this.comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaterial_SelectedIndexChanged);
            // 
            // groupPanelFlips
            // 
            this.groupPanelFlips.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelFlips.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelFlips.Controls.Add(this.tableLayoutPanel2);
            this.groupPanelFlips.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelFlips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelFlips.Location = new System.Drawing.Point(3, 161);
            this.groupPanelFlips.Name = "groupPanelFlips";
            this.groupPanelFlips.Size = new System.Drawing.Size(1304, 96);
            this.groupPanelFlips.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelFlips.Style.BackColorGradientAngle = 90;
            this.groupPanelFlips.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelFlips.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFlips.Style.BorderBottomWidth = 1;
            this.groupPanelFlips.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelFlips.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFlips.Style.BorderLeftWidth = 1;
            this.groupPanelFlips.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFlips.Style.BorderRightWidth = 1;
            this.groupPanelFlips.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFlips.Style.BorderTopWidth = 1;
            this.groupPanelFlips.Style.CornerDiameter = 4;
            this.groupPanelFlips.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelFlips.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelFlips.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelFlips.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelFlips.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFlips.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFlips.TabIndex = 104;
            this.groupPanelFlips.Text = "Flip gems";
            this.groupPanelFlips.Click += new System.EventHandler(this.groupPanelFlips_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_distance, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.DistanceUpDown, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_flip_gems, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.controlSwitchButtonFlips, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1298, 75);
            this.tableLayoutPanel2.TabIndex = 112;
            // 
            // pictureBox_distance
            // 
            this.pictureBox_distance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_distance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_distance.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_distance.Image")));
            this.pictureBox_distance.Location = new System.Drawing.Point(3, 40);
            this.pictureBox_distance.Name = "pictureBox_distance";
            this.pictureBox_distance.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_distance.TabIndex = 111;
            this.pictureBox_distance.TabStop = false;
            // 
            // DistanceUpDown
            // 
            this.DistanceUpDown.DecimalPlaces = 2;
            this.DistanceUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistanceUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.DistanceUpDown.Location = new System.Drawing.Point(41, 10);
            this.DistanceUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.DistanceUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.DistanceUpDown.Name = "numericUpDownDistance";
            this.DistanceUpDown.Size = new System.Drawing.Size(1254, 20);
            this.DistanceUpDown.TabIndex = 0;
            this.DistanceUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DistanceUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.DistanceUpDown.ValueChanged += new System.EventHandler(this.numericUpDownDistance_ValueChanged);
            this.DistanceUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownDistance_KeyUp);
            // 
            // pictureBox_flip_gems
            // 
            this.pictureBox_flip_gems.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_flip_gems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_flip_gems.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_flip_gems.Image")));
            this.pictureBox_flip_gems.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_flip_gems.Name = "pictureBox_flip_gems";
            this.pictureBox_flip_gems.Size = new System.Drawing.Size(32, 31);
            this.pictureBox_flip_gems.TabIndex = 103;
            this.pictureBox_flip_gems.TabStop = false;
            // 
            // controlSwitchButtonFlips
            // 
            this.controlSwitchButtonFlips.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.controlSwitchButtonFlips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.controlSwitchButtonFlips.Location = new System.Drawing.Point(41, 46);
            this.controlSwitchButtonFlips.Name = "controlSwitchButtonFlips";
            this.controlSwitchButtonFlips.Size = new System.Drawing.Size(65, 20);
            this.controlSwitchButtonFlips.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.controlSwitchButtonFlips.TabIndex = 104;
            this.controlSwitchButtonFlips.ValueChanged += new System.EventHandler(this.controlSwitchButtonFlips_ValueChanged);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(56, 0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(28, 38);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 108;
            this.buttonHelp.Click += new System.EventHandler(this.buttonhelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(28, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(28, 38);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 107;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.Location = new System.Drawing.Point(0, 0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(28, 38);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 106;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.buttonPreview.Location = new System.Drawing.Point(92, 0);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(33, 38);
            this.buttonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPreview.TabIndex = 109;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBarX1
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 263);
            this.progressBar.Name = "progressBarX1";
            this.progressBar.Size = new System.Drawing.Size(1304, 25);
            this.progressBar.TabIndex = 110;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new System.EventHandler(this.progressBarX1_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.curvesSelector, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelMaterials, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.progressBar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelFlips, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1310, 291);
            this.tableLayoutPanel1.TabIndex = 111;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonPreview);
            this.panelBottom.Controls.Add(this.lineBetaButtons);
            this.panelBottom.Controls.Add(this.buttonHelp);
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonOk);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 578);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1314, 38);
            this.panelBottom.TabIndex = 111;
            this.panelBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // lineBetaButtons
            // 
            this.lineBetaButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.lineBetaButtons.ForeColor = System.Drawing.Color.Silver;
            this.lineBetaButtons.Location = new System.Drawing.Point(84, 0);
            this.lineBetaButtons.Name = "lineBetaButtons";
            this.lineBetaButtons.Size = new System.Drawing.Size(8, 38);
            this.lineBetaButtons.TabIndex = 110;
            this.lineBetaButtons.Text = "lineBetaButtons";
            this.lineBetaButtons.VerticalLine = true;
            // 
            // panelScrolleable
            // 
            this.panelScrolleable.AutoScroll = true;
            this.panelScrolleable.Controls.Add(this.tableLayoutPanel1);
            this.panelScrolleable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScrolleable.Location = new System.Drawing.Point(0, 19);
            this.panelScrolleable.Name = "panelScrolleable";
            this.panelScrolleable.Size = new System.Drawing.Size(1314, 559);
            this.panelScrolleable.TabIndex = 112;
            // 
            // UserControlGemsBy2Curves
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelScrolleable);
            this.Controls.Add(this.panelBottom);
            this.Name = "UserControlGemsBy2Curves";
            this.Size = new System.Drawing.Size(1314, 616);
            this.Load += new System.EventHandler(this.UserControl_Load);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelScrolleable, 0);
            this.groupPanelMaterials.ResumeLayout(false);
            this.groupPanelFlips.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DistanceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flip_gems)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelScrolleable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelectGeometry curvesSelector;
        private GroupPanel groupPanelMaterials;
        private GemComboBox comboBoxMaterial;
        private GroupPanel groupPanelFlips;
        internal NumericUpDown DistanceUpDown;
        private ButtonX buttonHelp;
        private ButtonX buttonCancel;
        private ButtonX buttonOk;
        private ButtonX buttonPreview;
        private PictureBox pictureBox_flip_gems;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ProgressBarX progressBar;
        private SwitchButton controlSwitchButtonFlips;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelBottom;
        private Line lineBetaButtons;
        private Panel panelScrolleable;
        private PictureBox pictureBox_distance;
    }
}
