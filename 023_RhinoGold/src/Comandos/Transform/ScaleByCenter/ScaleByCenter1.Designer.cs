using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Transform.ScaleByCenter
{
    partial class ScaleByCenter1
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleByCenter1));
            this.GPnlParameters = new GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.LblDeleteOriginals = new System.Windows.Forms.Label();
            this.LblScaleFactor = new System.Windows.Forms.Label();
            this.SCFactores = new System.Windows.Forms.NumericUpDown();
            this.SBtnDeleteOriginals = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.BtnHelp = new DevComponents.DotNetBar.ButtonX();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.RGSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.styleManagerAmbient1 = new DevComponents.DotNetBar.StyleManagerAmbient(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.panelEx2 = new System.Windows.Forms.Panel();
            this.GPnlParameters.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCFactores)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GPnlParameters
            // 
            this.GPnlParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.GPnlParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.GPnlParameters.Controls.Add(this.tableLayoutPanel4);
            this.GPnlParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.GPnlParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GPnlParameters.Location = new System.Drawing.Point(3, 83);
            this.GPnlParameters.Name = "GPnlParameters";
            this.GPnlParameters.Size = new System.Drawing.Size(1100, 85);
            this.GPnlParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GPnlParameters.Style.BackColorGradientAngle = 90;
            this.GPnlParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GPnlParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPnlParameters.Style.BorderBottomWidth = 1;
            this.GPnlParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GPnlParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPnlParameters.Style.BorderLeftWidth = 1;
            this.GPnlParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPnlParameters.Style.BorderRightWidth = 1;
            this.GPnlParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPnlParameters.Style.BorderTopWidth = 1;
            this.GPnlParameters.Style.CornerDiameter = 4;
            this.GPnlParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GPnlParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GPnlParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GPnlParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GPnlParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GPnlParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GPnlParameters.TabIndex = 105;
            this.GPnlParameters.Text = "Parameters";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.LblDeleteOriginals, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.LblScaleFactor, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.SCFactores, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.SBtnDeleteOriginals, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1094, 64);
            this.tableLayoutPanel4.TabIndex = 107;
            // 
            // LblDeleteOriginals
            // 
            this.LblDeleteOriginals.AutoSize = true;
            this.LblDeleteOriginals.BackColor = System.Drawing.Color.Transparent;
            this.LblDeleteOriginals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblDeleteOriginals.Location = new System.Drawing.Point(3, 0);
            this.LblDeleteOriginals.Name = "LblDeleteOriginals";
            this.LblDeleteOriginals.Size = new System.Drawing.Size(541, 32);
            this.LblDeleteOriginals.TabIndex = 107;
            this.LblDeleteOriginals.Text = "Delete Originals";
            this.LblDeleteOriginals.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblScaleFactor
            // 
            this.LblScaleFactor.AutoSize = true;
            this.LblScaleFactor.BackColor = System.Drawing.Color.Transparent;
            this.LblScaleFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblScaleFactor.Location = new System.Drawing.Point(3, 32);
            this.LblScaleFactor.Name = "LblScaleFactor";
            this.LblScaleFactor.Size = new System.Drawing.Size(541, 32);
            this.LblScaleFactor.TabIndex = 108;
            this.LblScaleFactor.Text = "Scale Factor";
            this.LblScaleFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SCFactores
            // 
            this.SCFactores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SCFactores.DecimalPlaces = 2;
            this.SCFactores.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SCFactores.Location = new System.Drawing.Point(550, 38);
            this.SCFactores.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.SCFactores.Name = "SCFactores";
            this.SCFactores.Size = new System.Drawing.Size(541, 20);
            this.SCFactores.TabIndex = 1;
            this.SCFactores.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SCFactores.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SCFactores.ValueChanged += new System.EventHandler(this.SCFactores_ValueChanged);
            this.SCFactores.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SCFactores_KeyUp);
            // 
            // SBtnDeleteOriginals
            // 
            this.SBtnDeleteOriginals.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SBtnDeleteOriginals.BackColor = System.Drawing.Color.Transparent;
            this.SBtnDeleteOriginals.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBtnDeleteOriginals.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SBtnDeleteOriginals.Location = new System.Drawing.Point(550, 6);
            this.SBtnDeleteOriginals.Name = "SBtnDeleteOriginals";
            this.SBtnDeleteOriginals.Size = new System.Drawing.Size(65, 20);
            this.SBtnDeleteOriginals.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.SBtnDeleteOriginals.TabIndex = 6;
            this.SBtnDeleteOriginals.Value = true;
            this.SBtnDeleteOriginals.ValueObject = "Y";
            // 
            // BtnHelp
            // 
            this.BtnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelp.Image")));
            this.BtnHelp.Location = new System.Drawing.Point(77, 3);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(33, 35);
            this.BtnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.BtnHelp.TabIndex = 104;
            this.BtnHelp.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnOK.Image = ((System.Drawing.Image)(resources.GetObject("BtnOK.Image")));
            this.BtnOK.Location = new System.Drawing.Point(3, 3);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(33, 35);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.BtnOK.TabIndex = 102;
            this.BtnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.Location = new System.Drawing.Point(40, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(33, 35);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.BtnCancel.TabIndex = 103;
            this.BtnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RGSelectGeometry
            // 
            this.RGSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.RGSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RGSelectGeometry.BackgroundImage")));
            this.RGSelectGeometry.BailCurve = null;
            this.RGSelectGeometry.BaseCurve = null;
            this.RGSelectGeometry.ChannelProfile = null;
            this.RGSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.RGSelectGeometry.CustomDisplayText = null;
            this.RGSelectGeometry.CustomToolTipBottomLeftText = null;
            this.RGSelectGeometry.CustomToolTipBottomRightText = null;
            this.RGSelectGeometry.CustomToolTipMainText = null;
            this.RGSelectGeometry.CustomToolTipTopLeftText = null;
            this.RGSelectGeometry.CustomToolTipTopRightText = null;
            this.RGSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RGSelectGeometry.Flash = true;
            this.RGSelectGeometry.Flip = false;
            this.RGSelectGeometry.GemTemplate = null;
            this.RGSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.RGSelectGeometry.HideElements = false;
            this.RGSelectGeometry.HideMainButton = false;
            this.RGSelectGeometry.ImagePath = null;
            this.RGSelectGeometry.IsSelecting = false;
            this.RGSelectGeometry.LoadDefaultElement = true;
            this.RGSelectGeometry.Location = new System.Drawing.Point(3, 3);
            this.RGSelectGeometry.LockElements = true;
            this.RGSelectGeometry.Material = null;
            this.RGSelectGeometry.Name = "RGSelectGeometry";
            this.RGSelectGeometry.Profile = null;
            this.RGSelectGeometry.QuantityInterval = false;
            this.RGSelectGeometry.QuantityToSelect = ((uint)(0u));
            this.RGSelectGeometry.Required = true;
            this.RGSelectGeometry.RhinoMold = false;
            this.RGSelectGeometry.SecondRing = null;
            this.RGSelectGeometry.ShankCurve = null;
            this.RGSelectGeometry.ShowAddButton = false;
            this.RGSelectGeometry.ShowFlipButton = false;
            this.RGSelectGeometry.ShowTextInViewport = true;
            this.RGSelectGeometry.SideCurve = null;
            this.RGSelectGeometry.SignetTopCurve = null;
            this.RGSelectGeometry.Size = new System.Drawing.Size(1100, 74);
            this.RGSelectGeometry.SubObjectSelection = false;
            this.RGSelectGeometry.TabIndex = 0;
            this.RGSelectGeometry.Texture = null;
            this.RGSelectGeometry.WorkAsButton = false;
            this.RGSelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.RGSelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.RGSelectGeometry, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GPnlParameters, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1106, 565);
            this.tableLayoutPanel1.TabIndex = 106;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.BtnOK);
            this.panelEx1.Controls.Add(this.BtnHelp);
            this.panelEx1.Controls.Add(this.BtnCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 584);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1106, 42);
            this.panelEx1.TabIndex = 106;
            // 
            // panelEx2
            // 
            this.panelEx2.AutoScroll = true;
            this.panelEx2.Controls.Add(this.tableLayoutPanel1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 19);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1106, 565);
            this.panelEx2.TabIndex = 107;
            // 
            // ScaleByCenter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "ScaleByCenter";
            this.Size = new System.Drawing.Size(1106, 626);
            this.Load += new System.EventHandler(this.ScaleByCenter_Load);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.panelEx2, 0);
            this.GPnlParameters.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCFactores)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry RGSelectGeometry;
        private System.Windows.Forms.NumericUpDown SCFactores;
        private ButtonX BtnOK;
        private ButtonX BtnCancel;
        private ButtonX BtnHelp;
        private GroupPanel GPnlParameters;
        private DevComponents.DotNetBar.Controls.SwitchButton SBtnDeleteOriginals;
        private StyleManagerAmbient styleManagerAmbient1;
        private System.Windows.Forms.Label LblDeleteOriginals;
        private System.Windows.Forms.Label LblScaleFactor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelEx1;
        private System.Windows.Forms.Panel panelEx2;
    }
}
