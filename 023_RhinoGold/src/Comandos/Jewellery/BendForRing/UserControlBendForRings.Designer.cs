namespace RhinoGold.Comandos.Jewellery.BendForRing
{
    partial class UserControlBendForRings
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBendForRings));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelSelectRingSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RingSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.progressBarBendProcess = new System.Windows.Forms.ProgressBar();
            this.groupPanelSelectObject = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.SelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ButtonPreview = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.ButtonImage = new DevComponents.DotNetBar.ButtonX();
            this.ButtonFront = new DevComponents.DotNetBar.ButtonX();
            this.ButtonBack = new DevComponents.DotNetBar.ButtonX();
            this.panelmain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanelSelectRingSize.SuspendLayout();
            this.groupPanelSelectObject.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupPanelSelectRingSize, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.progressBarBendProcess, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupPanelSelectObject, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1144, 272);
            this.tableLayoutPanel1.TabIndex = 114;
            // 
            // groupPanelSelectRingSize
            // 
            this.groupPanelSelectRingSize.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelSelectRingSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSelectRingSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSelectRingSize.Controls.Add(this.RingSelector);
            this.groupPanelSelectRingSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSelectRingSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSelectRingSize.Location = new System.Drawing.Point(3, 105);
            this.groupPanelSelectRingSize.Name = "groupPanelSelectRingSize";
            this.groupPanelSelectRingSize.Size = new System.Drawing.Size(1138, 134);
            // 
            // 
            // 
            this.groupPanelSelectRingSize.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSelectRingSize.Style.BackColorGradientAngle = 90;
            this.groupPanelSelectRingSize.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSelectRingSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectRingSize.Style.BorderBottomWidth = 1;
            this.groupPanelSelectRingSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSelectRingSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectRingSize.Style.BorderLeftWidth = 1;
            this.groupPanelSelectRingSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectRingSize.Style.BorderRightWidth = 1;
            this.groupPanelSelectRingSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectRingSize.Style.BorderTopWidth = 1;
            this.groupPanelSelectRingSize.Style.CornerDiameter = 4;
            this.groupPanelSelectRingSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSelectRingSize.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSelectRingSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSelectRingSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSelectRingSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelectRingSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelectRingSize.TabIndex = 155;
            this.groupPanelSelectRingSize.Text = "Ring Size :";
            // 
            // RingSelector
            // 
            this.RingSelector.AutoSize = true;
            this.RingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RingSelector.BackColor = System.Drawing.Color.Transparent;
            this.RingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RingSelector.Location = new System.Drawing.Point(0, 0);
            this.RingSelector.Margin = new System.Windows.Forms.Padding(4);
            this.RingSelector.Name = "RingSelector";
            this.RingSelector.ShowExtended = true;
            this.RingSelector.Size = new System.Drawing.Size(1132, 113);
            this.RingSelector.TabIndex = 0;
            this.RingSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.RingSelector_OnChanged);
            // 
            // progressBarBendProcess
            // 
            this.progressBarBendProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarBendProcess.Location = new System.Drawing.Point(3, 245);
            this.progressBarBendProcess.Maximum = 300;
            this.progressBarBendProcess.Name = "progressBarBendProcess";
            this.progressBarBendProcess.Size = new System.Drawing.Size(1138, 24);
            this.progressBarBendProcess.TabIndex = 156;
            // 
            // groupPanelSelectObject
            // 
            this.groupPanelSelectObject.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSelectObject.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSelectObject.Controls.Add(this.SelectGeometry);
            this.groupPanelSelectObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSelectObject.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSelectObject.Location = new System.Drawing.Point(3, 3);
            this.groupPanelSelectObject.Name = "groupPanelSelectObject";
            this.groupPanelSelectObject.Size = new System.Drawing.Size(1138, 96);
            // 
            // 
            // 
            this.groupPanelSelectObject.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSelectObject.Style.BackColorGradientAngle = 90;
            this.groupPanelSelectObject.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSelectObject.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectObject.Style.BorderBottomWidth = 1;
            this.groupPanelSelectObject.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSelectObject.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectObject.Style.BorderLeftWidth = 1;
            this.groupPanelSelectObject.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectObject.Style.BorderRightWidth = 1;
            this.groupPanelSelectObject.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelectObject.Style.BorderTopWidth = 1;
            this.groupPanelSelectObject.Style.CornerDiameter = 4;
            this.groupPanelSelectObject.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSelectObject.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSelectObject.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSelectObject.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSelectObject.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelectObject.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelectObject.TabIndex = 115;
            this.groupPanelSelectObject.Text = "Select :";
            // 
            // SelectGeometry
            // 
            this.SelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.SelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectGeometry.BackgroundImage")));
            this.SelectGeometry.BailCurve = null;
            this.SelectGeometry.BaseCurve = null;
            this.SelectGeometry.ChannelProfile = null;
            this.SelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectGeometry.CustomDisplayText = null;
            this.SelectGeometry.CustomToolTipBottomLeftText = null;
            this.SelectGeometry.CustomToolTipBottomRightText = null;
            this.SelectGeometry.CustomToolTipMainText = null;
            this.SelectGeometry.CustomToolTipTopLeftText = null;
            this.SelectGeometry.CustomToolTipTopRightText = null;
            this.SelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectGeometry.Flash = true;
            this.SelectGeometry.Flip = false;
            this.SelectGeometry.GemTemplate = null;
            this.SelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.SelectGeometry.HideElements = false;
            this.SelectGeometry.HideMainButton = false;
            this.SelectGeometry.ImagePath = null;
            this.SelectGeometry.IsSelecting = false;
            this.SelectGeometry.LoadDefaultElement = true;
            this.SelectGeometry.Location = new System.Drawing.Point(0, 0);
            this.SelectGeometry.LockElements = true;
            this.SelectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this.SelectGeometry.Material = null;
            this.SelectGeometry.Name = "SelectGeometry";
            this.SelectGeometry.Profile = null;
            this.SelectGeometry.QuantityInterval = false;
            this.SelectGeometry.QuantityToSelect = ((uint)(0u));
            this.SelectGeometry.Required = true;
            this.SelectGeometry.RhinoMold = false;
            this.SelectGeometry.SecondRing = null;
            this.SelectGeometry.ShankCurve = null;
            this.SelectGeometry.ShowAddButton = false;
            this.SelectGeometry.ShowFlipButton = false;
            this.SelectGeometry.ShowTextInViewport = true;
            this.SelectGeometry.SideCurve = null;
            this.SelectGeometry.SignetTopCurve = null;
            this.SelectGeometry.Size = new System.Drawing.Size(1132, 75);
            this.SelectGeometry.SubObjectSelection = false;
            this.SelectGeometry.TabIndex = 116;
            this.SelectGeometry.Texture = null;
            this.SelectGeometry.WorkAsButton = false;
            this.SelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ButtonPreview);
            this.panel1.Controls.Add(this.line1);
            this.panel1.Controls.Add(this.ButtonImage);
            this.panel1.Controls.Add(this.ButtonFront);
            this.panel1.Controls.Add(this.ButtonBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 561);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1153, 30);
            this.panel1.TabIndex = 116;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.ButtonPreview.Location = new System.Drawing.Point(91, 0);
            this.ButtonPreview.Name = "ButtonPreview";
            this.ButtonPreview.Size = new System.Drawing.Size(29, 30);
            this.ButtonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonPreview.TabIndex = 169;
            this.ButtonPreview.Click += new System.EventHandler(this.ButtonPreview_Click);
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(83, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 30);
            this.line1.TabIndex = 168;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // ButtonImage
            // 
            this.ButtonImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonImage.Image = ((System.Drawing.Image)(resources.GetObject("ButtonImage.Image")));
            this.ButtonImage.Location = new System.Drawing.Point(56, 0);
            this.ButtonImage.Name = "ButtonImage";
            this.ButtonImage.Size = new System.Drawing.Size(27, 30);
            this.ButtonImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonImage.TabIndex = 114;
            this.ButtonImage.Click += new System.EventHandler(this.ButtonImage_Click);
            // 
            // ButtonFront
            // 
            this.ButtonFront.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonFront.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonFront.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonFront.Image = ((System.Drawing.Image)(resources.GetObject("ButtonFront.Image")));
            this.ButtonFront.Location = new System.Drawing.Point(28, 0);
            this.ButtonFront.Name = "ButtonFront";
            this.ButtonFront.Size = new System.Drawing.Size(28, 30);
            this.ButtonFront.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonFront.TabIndex = 113;
            this.ButtonFront.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ButtonBack
            // 
            this.ButtonBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBack.Image")));
            this.ButtonBack.Location = new System.Drawing.Point(0, 0);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(28, 30);
            this.ButtonBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonBack.TabIndex = 112;
            this.ButtonBack.Click += new System.EventHandler(this.ButtonFront_Click);
            // 
            // panelmain
            // 
            this.panelmain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelmain.AutoScroll = true;
            this.panelmain.Controls.Add(this.tableLayoutPanel1);
            this.panelmain.Location = new System.Drawing.Point(2, 21);
            this.panelmain.Name = "panelmain";
            this.panelmain.Size = new System.Drawing.Size(1150, 539);
            this.panelmain.TabIndex = 117;
            // 
            // UserControlBendForRings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelmain);
            this.Controls.Add(this.panel1);
            this.Name = "UserControlBendForRings";
            this.Size = new System.Drawing.Size(1153, 591);
            this.Load += new System.EventHandler(this.UserControlBendForRings_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelmain, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanelSelectRingSize.ResumeLayout(false);
            this.groupPanelSelectRingSize.PerformLayout();
            this.groupPanelSelectObject.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelmain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSelectRingSize;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SelectGeometry;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX ButtonBack;
        private DevComponents.DotNetBar.ButtonX ButtonImage;
        private DevComponents.DotNetBar.ButtonX ButtonFront;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSelectObject;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector RingSelector;
        private System.Windows.Forms.ProgressBar progressBarBendProcess;
        protected DevComponents.DotNetBar.ButtonX ButtonPreview;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel panelmain;
    }
}
