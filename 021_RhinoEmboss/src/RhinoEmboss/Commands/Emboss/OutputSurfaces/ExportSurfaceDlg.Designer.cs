namespace RhinoEmboss.Commands.Emboss.OutputSurfaces
{
    partial class ExportSurfaceDlg
    {

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSurfaceDlg));
            this.panel                     = new DevComponents.DotNetBar.PanelEx();
            this.groupParameters           = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numericUpDownDivisionsY   = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDivisionsX   = new System.Windows.Forms.NumericUpDown();
            this.labelSurfacesInY          = new DevComponents.DotNetBar.LabelX();
            this.labelSurfacesInX          = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxPreview         = new System.Windows.Forms.PictureBox();
            this.buttonZoomAll             = new DevComponents.DotNetBar.ButtonX();
            this.buttonZoomWorld           = new DevComponents.DotNetBar.ButtonX();
            this.buttonZoomNormal          = new DevComponents.DotNetBar.ButtonX();

            this.panel.SuspendLayout();
            this.groupParameters.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDivisionsY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDivisionsX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();

            this.panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel.Controls.Add(this.groupParameters);
            this.panel.Controls.Add(this.buttonZoomAll);
            this.panel.Controls.Add(this.buttonZoomWorld);
            this.panel.Controls.Add(this.buttonZoomNormal);
            this.panel.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(388, 196);
            this.panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel.Style.GradientAngle = 90;
            this.panel.TabIndex = 0;

            this.groupParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupParameters.Controls.Add(this.numericUpDownDivisionsY);
            this.groupParameters.Controls.Add(this.numericUpDownDivisionsX);
            this.groupParameters.Controls.Add(this.labelSurfacesInY);
            this.groupParameters.Controls.Add(this.labelSurfacesInX);
            this.groupParameters.Controls.Add(this.pictureBoxPreview);
            this.groupParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupParameters.Location = new System.Drawing.Point(12, 12);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Size = new System.Drawing.Size(363, 132);

            this.groupParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupParameters.Style.BackColorGradientAngle = 90;
            this.groupParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderBottomWidth = 1;
            this.groupParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderLeftWidth = 1;
            this.groupParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderRightWidth = 1;
            this.groupParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderTopWidth = 1;
            this.groupParameters.Style.CornerDiameter = 4;
            this.groupParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupParameters.TabIndex = 16;
            this.groupParameters.Text = "parameters";

            this.numericUpDownDivisionsY.Location = new System.Drawing.Point(270, 32);
            this.numericUpDownDivisionsY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDivisionsY.Name = "numericUpDownDivisionsY";
            this.numericUpDownDivisionsY.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownDivisionsY.TabIndex = 4;
            this.numericUpDownDivisionsY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDivisionsY.Value = new decimal(new int[] { 10, 0, 0, 0 });

            this.numericUpDownDivisionsX.Location = new System.Drawing.Point(270, 6);
            this.numericUpDownDivisionsX.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDivisionsX.Name = "numericUpDownDivisionsX";
            this.numericUpDownDivisionsX.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownDivisionsX.TabIndex = 3;
            this.numericUpDownDivisionsX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDivisionsX.Value = new decimal(new int[] { 10, 0, 0, 0 });

            this.labelSurfacesInY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSurfacesInY.Location = new System.Drawing.Point(152, 32);
            this.labelSurfacesInY.Name = "labelSurfacesInY";
            this.labelSurfacesInY.Size = new System.Drawing.Size(112, 23);
            this.labelSurfacesInY.TabIndex = 2;
            this.labelSurfacesInY.Text = "divisions in y";                                                    // default text, is overwritten

            this.labelSurfacesInX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSurfacesInX.Location = new System.Drawing.Point(152, 3);
            this.labelSurfacesInX.Name = "labelSurfacesInX";
            this.labelSurfacesInX.Size = new System.Drawing.Size(112, 23);
            this.labelSurfacesInX.TabIndex = 1;
            this.labelSurfacesInX.Text = "divisions in x";                                                    // default text, is overwritten

            this.pictureBoxPreview.Image = global::Resources.ImageResources2.ICO_PREVIEW_SURFACE;
            this.pictureBoxPreview.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(133, 98);
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;

            this.buttonZoomAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonZoomAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZoomAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonZoomAll.FocusCuesEnabled = false;
            this.buttonZoomAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomAll.Image")));
            this.buttonZoomAll.Location = new System.Drawing.Point(76, 152);
            this.buttonZoomAll.Name = "buttonZoomAll";
            this.buttonZoomAll.Size = new System.Drawing.Size(26, 32);
            this.buttonZoomAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonZoomAll.TabIndex = 15;

            this.buttonZoomWorld.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonZoomWorld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZoomWorld.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonZoomWorld.FocusCuesEnabled = false;
            this.buttonZoomWorld.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomWorld.Image")));
            this.buttonZoomWorld.Location = new System.Drawing.Point(12, 152);
            this.buttonZoomWorld.Name = "buttonZoomWorld";
            this.buttonZoomWorld.Size = new System.Drawing.Size(26, 32);
            this.buttonZoomWorld.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonZoomWorld.TabIndex = 13;
            this.buttonZoomWorld.Click += new System.EventHandler(this.Button_Ok_Click);

            this.buttonZoomNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonZoomNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZoomNormal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonZoomNormal.FocusCuesEnabled = false;
            this.buttonZoomNormal.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomNormal.Image")));
            this.buttonZoomNormal.Location = new System.Drawing.Point(44, 152);
            this.buttonZoomNormal.Name = "buttonZoomNormal";
            this.buttonZoomNormal.Size = new System.Drawing.Size(26, 32);
            this.buttonZoomNormal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonZoomNormal.TabIndex = 14;
            this.buttonZoomNormal.Click += new System.EventHandler(this.Button_Cancel_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(388, 196);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportSurfaceDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create_PolySurface";

            this.panel.ResumeLayout(false);
            this.groupParameters.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDivisionsY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDivisionsX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer generated code

        #region Miscellaneous

        private DevComponents.DotNetBar.PanelEx panel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupParameters;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private DevComponents.DotNetBar.ButtonX buttonZoomWorld;
        private DevComponents.DotNetBar.ButtonX buttonZoomNormal;
        private DevComponents.DotNetBar.ButtonX buttonZoomAll;
        private System.Windows.Forms.NumericUpDown numericUpDownDivisionsY;
        private System.Windows.Forms.NumericUpDown numericUpDownDivisionsX;
        private DevComponents.DotNetBar.LabelX labelSurfacesInY;
        private DevComponents.DotNetBar.LabelX labelSurfacesInX;

        #endregion Miscellaneous

    }
}
