using EmbeddedStrings;

namespace RhinoGoldRenderStudio.Presets
{
    partial class UserControlPreset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPreset));
            this.ThePanelPreset = new DevComponents.DotNetBar.PanelEx();
            this.ItemPanelPreset = new DevComponents.DotNetBar.ItemPanel();
            this.PanelHeader = new DevComponents.DotNetBar.PanelEx();
            this.ButtonX_AddMaterial = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX_Duplicate = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX_Render = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX_Delete = new DevComponents.DotNetBar.ButtonX();
            this.ThePresetLabel = new System.Windows.Forms.Label();
            this.ButtonX_CollapsePreset = new DevComponents.DotNetBar.ButtonX();
            this.ThePanelPreset.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ThePanelPreset
            // 
            this.ThePanelPreset.CanvasColor = System.Drawing.SystemColors.Control;
            this.ThePanelPreset.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ThePanelPreset.Controls.Add(this.ItemPanelPreset);
            this.ThePanelPreset.DisabledBackColor = System.Drawing.Color.Empty;
            this.ThePanelPreset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThePanelPreset.Location = new System.Drawing.Point(0, 30);
            this.ThePanelPreset.Name = EmbeddedStringTable.ReadString(17754);
            this.ThePanelPreset.Size = new System.Drawing.Size(260, 12);
            this.ThePanelPreset.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ThePanelPreset.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ThePanelPreset.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ThePanelPreset.Style.BackgroundImage = ImageResources.Preset_Control_trans_bg;
            this.ThePanelPreset.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.ThePanelPreset.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ThePanelPreset.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ThePanelPreset.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ThePanelPreset.Style.GradientAngle = 90;
            this.ThePanelPreset.TabIndex = 3;
            // 
            // ItemPanelPreset
            // 
            this.ItemPanelPreset.AutoScroll = true;
            this.ItemPanelPreset.BackgroundStyle.Class = EmbeddedStringTable.ReadString(16610);
            this.ItemPanelPreset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ItemPanelPreset.ContainerControlProcessDialogKey = true;
            this.ItemPanelPreset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemPanelPreset.DragDropSupport = true;
            this.ItemPanelPreset.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemPanelPreset.LicenseKey = EmbeddedStringTable.ReadString(16629);
            this.ItemPanelPreset.Location = new System.Drawing.Point(0, 0);
            this.ItemPanelPreset.Name = EmbeddedStringTable.ReadString(17779);
            this.ItemPanelPreset.Size = new System.Drawing.Size(260, 12);
            this.ItemPanelPreset.TabIndex = 7;
            this.ItemPanelPreset.Text = EmbeddedStringTable.ReadString(16731);
            // 
            // PanelHeader
            // 
            this.PanelHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelHeader.Controls.Add(this.ButtonX_AddMaterial);
            this.PanelHeader.Controls.Add(this.ButtonX_Duplicate);
            this.PanelHeader.Controls.Add(this.ButtonX_Render);
            this.PanelHeader.Controls.Add(this.ButtonX_Delete);
            this.PanelHeader.Controls.Add(this.ThePresetLabel);
            this.PanelHeader.Controls.Add(this.ButtonX_CollapsePreset);
            this.PanelHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelHeader.Location = new System.Drawing.Point(0, 0);
            this.PanelHeader.Margin = new System.Windows.Forms.Padding(0);
            this.PanelHeader.Name = EmbeddedStringTable.ReadString(14859);
            this.PanelHeader.Size = new System.Drawing.Size(260, 30);
            this.PanelHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelHeader.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.PanelHeader.Style.BackColor2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PanelHeader.Style.BackgroundImage = ImageResources.Preset_Control_dark_fish_skin;
            this.PanelHeader.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.PanelHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelHeader.Style.BorderColor.Color = System.Drawing.Color.WhiteSmoke;
            this.PanelHeader.Style.ForeColor.Color = System.Drawing.Color.White;
            this.PanelHeader.Style.GradientAngle = 90;
            this.PanelHeader.TabIndex = 2;
            // 
            // ButtonX_AddMaterial
            // 
            this.ButtonX_AddMaterial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX_AddMaterial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonX_AddMaterial.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonX_AddMaterial.Image = ImageResources.ICO_RENDER_ADD;
            this.ButtonX_AddMaterial.Location = new System.Drawing.Point(144, 3);
            this.ButtonX_AddMaterial.Name = EmbeddedStringTable.ReadString(17816);
            this.ButtonX_AddMaterial.Size = new System.Drawing.Size(24, 23);
            this.ButtonX_AddMaterial.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX_AddMaterial.TabIndex = 10;
            this.ButtonX_AddMaterial.Click += new System.EventHandler(this.ButtonX_AddMaterial_Click);
            // 
            // ButtonX_Duplicate
            // 
            this.ButtonX_Duplicate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX_Duplicate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonX_Duplicate.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonX_Duplicate.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(17851))));
            this.ButtonX_Duplicate.Location = new System.Drawing.Point(204, 3);
            this.ButtonX_Duplicate.Name = EmbeddedStringTable.ReadString(17894);
            this.ButtonX_Duplicate.Size = new System.Drawing.Size(24, 23);
            this.ButtonX_Duplicate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX_Duplicate.TabIndex = 9;
            this.ButtonX_Duplicate.Click += new System.EventHandler(this.ButtonX_Duplicate_Click);
            // 
            // ButtonX_Render
            // 
            this.ButtonX_Render.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX_Render.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonX_Render.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonX_Render.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(10538))));
            this.ButtonX_Render.Location = new System.Drawing.Point(233, 3);
            this.ButtonX_Render.Name = EmbeddedStringTable.ReadString(10575);
            this.ButtonX_Render.Size = new System.Drawing.Size(24, 23);
            this.ButtonX_Render.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX_Render.TabIndex = 8;
            this.ButtonX_Render.Click += new System.EventHandler(this.ButtonX_Render_Click);
            // 
            // ButtonX_Delete
            // 
            this.ButtonX_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonX_Delete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonX_Delete.Image = ((System.Drawing.Image)(resources.GetObject(EmbeddedStringTable.ReadString(17557))));
            this.ButtonX_Delete.Location = new System.Drawing.Point(174, 3);
            this.ButtonX_Delete.Name = EmbeddedStringTable.ReadString(17594);
            this.ButtonX_Delete.Size = new System.Drawing.Size(24, 23);
            this.ButtonX_Delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX_Delete.TabIndex = 6;
            this.ButtonX_Delete.Click += new System.EventHandler(this.ButtonX_CloseClick);
            // 
            // ThePresetLabel
            // 
            this.ThePresetLabel.Font = new System.Drawing.Font(EmbeddedStringTable.ReadString(16510), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThePresetLabel.ForeColor = System.Drawing.Color.White;
            this.ThePresetLabel.Location = new System.Drawing.Point(36, 4);
            this.ThePresetLabel.Name = EmbeddedStringTable.ReadString(17925);
            this.ThePresetLabel.Size = new System.Drawing.Size(170, 23);
            this.ThePresetLabel.TabIndex = 5;
            this.ThePresetLabel.Text = EmbeddedStringTable.ReadString(17946);
            this.ThePresetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ThePresetLabel.Click += new System.EventHandler(this.ThePresetLabel_Click);
            this.ThePresetLabel.DoubleClick += new System.EventHandler(this.ThePresetLabel_DoubleClick);
            // 
            // ButtonX_CollapsePreset
            // 
            this.ButtonX_CollapsePreset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX_CollapsePreset.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonX_CollapsePreset.Image = ImageResources.ICO18_UP;
            this.ButtonX_CollapsePreset.Location = new System.Drawing.Point(3, 4);
            this.ButtonX_CollapsePreset.Name = EmbeddedStringTable.ReadString(17963);
            this.ButtonX_CollapsePreset.Size = new System.Drawing.Size(27, 23);
            this.ButtonX_CollapsePreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX_CollapsePreset.TabIndex = 1;
            this.ButtonX_CollapsePreset.Click += new System.EventHandler(this.ExpO_ARowClick_Click);
            // 
            // UserControlPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Controls.Add(this.ThePanelPreset);
            this.Controls.Add(this.PanelHeader);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(260, 0);
            this.Name = EmbeddedStringTable.ReadString(17992);
            this.Size = new System.Drawing.Size(260, 42);
            this.ThePanelPreset.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx ThePanelPreset;
        private DevComponents.DotNetBar.PanelEx PanelHeader;
        private System.Windows.Forms.Label ThePresetLabel;
        private DevComponents.DotNetBar.ButtonX ButtonX_CollapsePreset;
        private DevComponents.DotNetBar.ButtonX ButtonX_Delete;
        private DevComponents.DotNetBar.ButtonX ButtonX_Duplicate;
        private DevComponents.DotNetBar.ButtonX ButtonX_Render;
        private DevComponents.DotNetBar.ButtonX ButtonX_AddMaterial;
        private DevComponents.DotNetBar.ItemPanel ItemPanelPreset;
    }
}
