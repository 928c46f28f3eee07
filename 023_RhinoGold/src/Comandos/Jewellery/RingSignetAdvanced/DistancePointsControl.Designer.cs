namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    partial class DistancePointsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.numUD_distance = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_distance)).BeginInit();
            this.groupPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // numUD_distance
            // 
            this.numUD_distance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numUD_distance.DecimalPlaces = 2;
            this.numUD_distance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUD_distance.Location = new System.Drawing.Point(3, 4);
            this.numUD_distance.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numUD_distance.MouseWheelLock = false;
            this.numUD_distance.Name = Icons.StringTable2.ReadString(229362);
            this.numUD_distance.Size = new System.Drawing.Size(127, 20);
            this.numUD_distance.Symbol = null;
            this.numUD_distance.TabIndex = 0;
            this.numUD_distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUD_distance.MouseEnter += new System.EventHandler<System.EventArgs>(this.InfoControl_MouseEnter);
            this.numUD_distance.MouseLeave += new System.EventHandler<System.EventArgs>(this.InfoControl_MouseLeave);
            this.numUD_distance.ValueChanged += new System.EventHandler(this.numUD_ValueChanged);
            // 
            // groupPanel
            // 
            this.groupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel.Controls.Add(this.btn_close);
            this.groupPanel.Controls.Add(this.numUD_distance);
            this.groupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel.Location = new System.Drawing.Point(0, 0);
            this.groupPanel.Name = Icons.StringTable2.ReadString(6449);
            this.groupPanel.Size = new System.Drawing.Size(157, 30);
            this.groupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel.Style.BackColorGradientAngle = 90;
            this.groupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderBottomWidth = 1;
            this.groupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderLeftWidth = 1;
            this.groupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderRightWidth = 1;
            this.groupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderTopWidth = 1;
            this.groupPanel.Style.CornerDiameter = 4;
            this.groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.TabIndex = 11;
            this.groupPanel.MouseEnter += new System.EventHandler(this.InfoControl_MouseEnter);
            this.groupPanel.MouseLeave += new System.EventHandler(this.InfoControl_MouseLeave);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_close.Location = new System.Drawing.Point(133, 4);
            this.btn_close.Name = Icons.StringTable2.ReadString(36039);
            this.btn_close.Size = new System.Drawing.Size(20, 20);
            this.btn_close.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = Icons.StringTable2.ReadString(23468);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.MouseEnter += new System.EventHandler(this.InfoControl_MouseEnter);
            this.btn_close.MouseLeave += new System.EventHandler(this.InfoControl_MouseLeave);
            // 
            // DistancePointsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPanel);
            this.Name = Icons.StringTable2.ReadString(229397);
            this.Size = new System.Drawing.Size(157, 30);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_distance)).EndInit();
            this.groupPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numUD_distance;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;
        private DevComponents.DotNetBar.ButtonX btn_close;
    }
}
