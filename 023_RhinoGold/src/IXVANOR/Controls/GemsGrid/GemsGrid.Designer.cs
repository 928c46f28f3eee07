namespace RhinoGold.IXVANOR.Controls.GemsGrid
{
    partial class GemsGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GemsGrid));
            this._panelEx = new DevComponents.DotNetBar.PanelEx();
            this._tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this._panel = new System.Windows.Forms.Panel();
            this._tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this._buttonAddRow = new DevComponents.DotNetBar.ButtonX();
            this._buttonQnty = new System.Windows.Forms.PictureBox();
            this._buttonDiameter = new System.Windows.Forms.PictureBox();
            this._panelEx.SuspendLayout();
            this._tableLayoutMain.SuspendLayout();
            this._tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._buttonQnty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonDiameter)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelEx
            // 
            this._panelEx.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelEx.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panelEx.Controls.Add(this._tableLayoutMain);
            this._panelEx.DisabledBackColor = System.Drawing.Color.Empty;
            this._panelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelEx.Location = new System.Drawing.Point(0, 0);
            this._panelEx.Margin = new System.Windows.Forms.Padding(0);
            this._panelEx.Name = "_panelEx";
            this._panelEx.Size = new System.Drawing.Size(149, 144);
            this._panelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelEx.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelEx.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelEx.Style.GradientAngle = 90;
            this._panelEx.TabIndex = 12;
            // 
            // _tableLayoutMain
            // 
            this._tableLayoutMain.AutoSize = true;
            this._tableLayoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutMain.ColumnCount = 1;
            this._tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutMain.Controls.Add(this._panel, 0, 1);
            this._tableLayoutMain.Controls.Add(this._tableLayoutButtons, 0, 0);
            this._tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutMain.Name = "_tableLayoutMain";
            this._tableLayoutMain.RowCount = 2;
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutMain.Size = new System.Drawing.Size(149, 144);
            this._tableLayoutMain.TabIndex = 0;
            // 
            // _panel
            // 
            this._panel.AutoScroll = true;
            this._panel.AutoSize = true;
            this._panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(3, 43);
            this._panel.Name = "_panel";
            this._panel.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._panel.Size = new System.Drawing.Size(143, 98);
            this._panel.TabIndex = 11;
            this._panel.Resize += new System.EventHandler(this._panel_Resize);
            // 
            // _tableLayoutButtons
            // 
            this._tableLayoutButtons.ColumnCount = 3;
            this._tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tableLayoutButtons.Controls.Add(this._buttonAddRow, 2, 0);
            this._tableLayoutButtons.Controls.Add(this._buttonQnty, 1, 0);
            this._tableLayoutButtons.Controls.Add(this._buttonDiameter, 0, 0);
            this._tableLayoutButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutButtons.Location = new System.Drawing.Point(3, 3);
            this._tableLayoutButtons.Name = "_tableLayoutButtons";
            this._tableLayoutButtons.RowCount = 1;
            this._tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutButtons.Size = new System.Drawing.Size(143, 34);
            this._tableLayoutButtons.TabIndex = 12;
            // 
            // _buttonAddRow
            // 
            this._buttonAddRow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAddRow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._buttonAddRow.FocusCuesEnabled = false;
            this._buttonAddRow.Image = global::RhinoGold.Properties.Resources.Add20;
            this._buttonAddRow.Location = new System.Drawing.Point(125, 3);
            this._buttonAddRow.Name = "_buttonAddRow";
            this._buttonAddRow.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this._buttonAddRow.Size = new System.Drawing.Size(15, 19);
            this._buttonAddRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonAddRow.TabIndex = 12;
            this._buttonAddRow.Click += new System.EventHandler(this._buttonAddRow_Click);
            // 
            // _buttonQnty
            // 
            this._buttonQnty.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonQnty.Image = ((System.Drawing.Image)(resources.GetObject("_buttonQnty.Image")));
            this._buttonQnty.Location = new System.Drawing.Point(59, 3);
            this._buttonQnty.Name = "_buttonQnty";
            this._buttonQnty.Size = new System.Drawing.Size(50, 28);
            this._buttonQnty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._buttonQnty.TabIndex = 7;
            this._buttonQnty.TabStop = false;
            // 
            // _buttonDiameter
            // 
            this._buttonDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonDiameter.Image = ((System.Drawing.Image)(resources.GetObject("_buttonDiameter.Image")));
            this._buttonDiameter.Location = new System.Drawing.Point(3, 3);
            this._buttonDiameter.Name = "_buttonDiameter";
            this._buttonDiameter.Size = new System.Drawing.Size(50, 28);
            this._buttonDiameter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._buttonDiameter.TabIndex = 13;
            this._buttonDiameter.TabStop = false;
            // 
            // GemsGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._panelEx);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(149, 144);
            this.Name = "GemsGrid";
            this.Size = new System.Drawing.Size(149, 144);
            this._panelEx.ResumeLayout(false);
            this._panelEx.PerformLayout();
            this._tableLayoutMain.ResumeLayout(false);
            this._tableLayoutMain.PerformLayout();
            this._tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._buttonQnty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonDiameter)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx _panelEx;
        private System.Windows.Forms.PictureBox _buttonQnty;
        private System.Windows.Forms.Panel _panel;
        private DevComponents.DotNetBar.ButtonX _buttonAddRow;
        private System.Windows.Forms.PictureBox _buttonDiameter;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutMain;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutButtons;
    }
}
