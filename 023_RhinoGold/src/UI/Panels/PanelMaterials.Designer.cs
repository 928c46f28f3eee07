using Icons;

namespace RhinoGold.UI.Panels
{
    partial class PanelMaterials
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelMaterials));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.listViewMaterials = new System.Windows.Forms.ListView();
            this.contextMenuStripMaterial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNewMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRemoveMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDuplicateMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReloadMaterials = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListListViewMaterials = new System.Windows.Forms.ImageList(this.components);
            this.SearchPanel = new DevComponents.DotNetBar.PanelEx();
            this.panelFinish = new DevComponents.DotNetBar.PanelEx();
            this.labelFinish = new System.Windows.Forms.Label();
            this.labelSandblast = new System.Windows.Forms.Label();
            this.radioMaterialPolished = new System.Windows.Forms.RadioButton();
            this.labelHammered = new System.Windows.Forms.Label();
            this.radioMaterialHammered = new System.Windows.Forms.RadioButton();
            this.labelPolished = new System.Windows.Forms.Label();
            this.radioMaterialSandblast = new System.Windows.Forms.RadioButton();
            this.FiltersPanel = new DevComponents.DotNetBar.PanelEx();
            this.buttonReset = new DevComponents.DotNetBar.ButtonX();
            this.buttonOrange = new DevComponents.DotNetBar.ButtonX();
            this.buttonBlack = new DevComponents.DotNetBar.ButtonX();
            this.buttonPink = new DevComponents.DotNetBar.ButtonX();
            this.buttonBlue = new DevComponents.DotNetBar.ButtonX();
            this.buttonWhite = new DevComponents.DotNetBar.ButtonX();
            this.buttonRed = new DevComponents.DotNetBar.ButtonX();
            this.buttonYellow = new DevComponents.DotNetBar.ButtonX();
            this.buttonDarkBlue = new DevComponents.DotNetBar.ButtonX();
            this.buttonBrown = new DevComponents.DotNetBar.ButtonX();
            this.buttonGreen = new DevComponents.DotNetBar.ButtonX();
            this.buttonViolet = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.contextMenuStripMaterial.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.panelFinish.SuspendLayout();
            this.FiltersPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.CloseButtonOnTabsAlwaysDisplayed = false;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.HorizontalText = false;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = StringTable2.ReadString(30629);
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(208, 469);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl1.Text = StringTable2.ReadString(30629);
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.LoadMaterialsOnTabChanging);
            this.superTabControl1.TabStripMouseClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.listViewMaterials_MouseClick);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.listViewMaterials);
            this.superTabControlPanel1.Controls.Add(this.SearchPanel);
            this.superTabControlPanel1.Controls.Add(this.FiltersPanel);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(22, 0);
            this.superTabControlPanel1.Name = StringTable2.ReadString(9658);
            this.superTabControlPanel1.Size = new System.Drawing.Size(186, 469);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // listViewMaterials
            // 
            this.listViewMaterials.AllowDrop = true;
            this.listViewMaterials.ContextMenuStrip = this.contextMenuStripMaterial;
            this.listViewMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMaterials.LargeImageList = this.imageListListViewMaterials;
            this.listViewMaterials.Location = new System.Drawing.Point(0, 23);
            this.listViewMaterials.Name = StringTable2.ReadString(38385);
            this.listViewMaterials.ShowItemToolTips = true;
            this.listViewMaterials.Size = new System.Drawing.Size(186, 391);
            this.listViewMaterials.TabIndex = 0;
            this.listViewMaterials.UseCompatibleStateImageBehavior = false;
            this.listViewMaterials.SelectedIndexChanged += new System.EventHandler(this.ListViewInit);
            this.listViewMaterials.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewMaterials_MouseDoubleClick);
            this.listViewMaterials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDownHandler);
            this.listViewMaterials.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewMaterials_MouseMove);
            this.listViewMaterials.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpHandler);
            // 
            // contextMenuStripMaterial
            // 
            this.contextMenuStripMaterial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNewMaterial,
            this.toolStripMenuItemEditMaterial,
            this.toolStripMenuItemRemoveMaterial,
            this.toolStripMenuItemDuplicateMaterial,
            this.toolStripMenuItemReloadMaterials});
            this.contextMenuStripMaterial.Name = StringTable2.ReadString(33427);
            this.contextMenuStripMaterial.Size = new System.Drawing.Size(171, 114);
            // 
            // toolStripMenuItemNewMaterial
            // 
            this.toolStripMenuItemNewMaterial.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(38420))));
            this.toolStripMenuItemNewMaterial.Name = StringTable2.ReadString(38475);
            this.toolStripMenuItemNewMaterial.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemNewMaterial.Text = StringTable2.ReadString(38518);
            this.toolStripMenuItemNewMaterial.Click += new System.EventHandler(this.ToolStripMenuItemNewMaterial_Click);
            // 
            // toolStripMenuItemEditMaterial
            // 
            this.toolStripMenuItemEditMaterial.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(38551))));
            this.toolStripMenuItemEditMaterial.Name = StringTable2.ReadString(38596);
            this.toolStripMenuItemEditMaterial.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemEditMaterial.Text = StringTable2.ReadString(38629);
            this.toolStripMenuItemEditMaterial.Click += new System.EventHandler(this.ToolStripMenuItemEditMaterial_Click);
            // 
            // toolStripMenuItemRemoveMaterial
            // 
            this.toolStripMenuItemRemoveMaterial.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(38656))));
            this.toolStripMenuItemRemoveMaterial.Name = StringTable2.ReadString(38721);
            this.toolStripMenuItemRemoveMaterial.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemRemoveMaterial.Text = StringTable2.ReadString(38774);
            this.toolStripMenuItemRemoveMaterial.Click += new System.EventHandler(this.ToolStripMenuItemDeleteMaterial_Click);
            // 
            // toolStripMenuItemDuplicateMaterial
            // 
            this.toolStripMenuItemDuplicateMaterial.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(38805))));
            this.toolStripMenuItemDuplicateMaterial.Name = StringTable2.ReadString(38858);
            this.toolStripMenuItemDuplicateMaterial.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemDuplicateMaterial.Text = StringTable2.ReadString(38899);
            this.toolStripMenuItemDuplicateMaterial.Click += new System.EventHandler(this.ToolStripMenuItemDuplicateMaterial_Click);
            // 
            // toolStripMenuItemReloadMaterials
            // 
            this.toolStripMenuItemReloadMaterials.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(38936))));
            this.toolStripMenuItemReloadMaterials.Name = StringTable2.ReadString(36745);
            this.toolStripMenuItemReloadMaterials.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemReloadMaterials.Text = StringTable2.ReadString(36794);
            this.toolStripMenuItemReloadMaterials.Click += new System.EventHandler(this.ToolStripMenuItemReloadMaterials_Click);
            // 
            // imageListListViewMaterials
            // 
            this.imageListListViewMaterials.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListListViewMaterials.ImageSize = new System.Drawing.Size(58, 58);
            this.imageListListViewMaterials.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SearchPanel
            // 
            this.SearchPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.SearchPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SearchPanel.Controls.Add(this.panelFinish);
            this.SearchPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SearchPanel.Location = new System.Drawing.Point(0, 414);
            this.SearchPanel.Name = StringTable2.ReadString(38997);
            this.SearchPanel.Size = new System.Drawing.Size(186, 55);
            this.SearchPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SearchPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.SearchPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.SearchPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SearchPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.SearchPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.SearchPanel.Style.GradientAngle = 90;
            this.SearchPanel.TabIndex = 2;
            this.SearchPanel.Visible = false;
            // 
            // panelFinish
            // 
            this.panelFinish.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFinish.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFinish.Controls.Add(this.labelFinish);
            this.panelFinish.Controls.Add(this.labelSandblast);
            this.panelFinish.Controls.Add(this.radioMaterialPolished);
            this.panelFinish.Controls.Add(this.labelHammered);
            this.panelFinish.Controls.Add(this.radioMaterialHammered);
            this.panelFinish.Controls.Add(this.labelPolished);
            this.panelFinish.Controls.Add(this.radioMaterialSandblast);
            this.panelFinish.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFinish.Location = new System.Drawing.Point(0, 0);
            this.panelFinish.Name = StringTable2.ReadString(4068);
            this.panelFinish.Size = new System.Drawing.Size(186, 55);
            this.panelFinish.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFinish.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFinish.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFinish.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFinish.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFinish.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFinish.Style.GradientAngle = 90;
            this.panelFinish.TabIndex = 7;
            // 
            // labelFinish
            // 
            this.labelFinish.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelFinish.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelFinish.Location = new System.Drawing.Point(4, 5);
            this.labelFinish.Name = StringTable2.ReadString(39038);
            this.labelFinish.Size = new System.Drawing.Size(163, 12);
            this.labelFinish.TabIndex = 6;
            this.labelFinish.Text = StringTable2.ReadString(39051);
            this.labelFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSandblast
            // 
            this.labelSandblast.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSandblast.Location = new System.Drawing.Point(112, 23);
            this.labelSandblast.Name = StringTable2.ReadString(39080);
            this.labelSandblast.Size = new System.Drawing.Size(60, 12);
            this.labelSandblast.TabIndex = 5;
            this.labelSandblast.Text = StringTable2.ReadString(39109);
            this.labelSandblast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioMaterialPolished
            // 
            this.radioMaterialPolished.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioMaterialPolished.AutoSize = true;
            this.radioMaterialPolished.Checked = true;
            this.radioMaterialPolished.Location = new System.Drawing.Point(23, 38);
            this.radioMaterialPolished.Name = StringTable2.ReadString(39130);
            this.radioMaterialPolished.Size = new System.Drawing.Size(14, 13);
            this.radioMaterialPolished.TabIndex = 0;
            this.radioMaterialPolished.TabStop = true;
            this.radioMaterialPolished.UseVisualStyleBackColor = true;
            // 
            // labelHammered
            // 
            this.labelHammered.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHammered.Location = new System.Drawing.Point(53, 23);
            this.labelHammered.Name = StringTable2.ReadString(39161);
            this.labelHammered.Size = new System.Drawing.Size(60, 12);
            this.labelHammered.TabIndex = 4;
            this.labelHammered.Text = StringTable2.ReadString(39188);
            this.labelHammered.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioMaterialHammered
            // 
            this.radioMaterialHammered.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioMaterialHammered.AutoSize = true;
            this.radioMaterialHammered.Location = new System.Drawing.Point(77, 38);
            this.radioMaterialHammered.Name = StringTable2.ReadString(39203);
            this.radioMaterialHammered.Size = new System.Drawing.Size(14, 13);
            this.radioMaterialHammered.TabIndex = 1;
            this.radioMaterialHammered.UseVisualStyleBackColor = true;
            // 
            // labelPolished
            // 
            this.labelPolished.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPolished.Location = new System.Drawing.Point(1, 23);
            this.labelPolished.Name = StringTable2.ReadString(39240);
            this.labelPolished.Size = new System.Drawing.Size(60, 12);
            this.labelPolished.TabIndex = 3;
            this.labelPolished.Text = StringTable2.ReadString(39263);
            this.labelPolished.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioMaterialSandblast
            // 
            this.radioMaterialSandblast.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioMaterialSandblast.AutoSize = true;
            this.radioMaterialSandblast.Location = new System.Drawing.Point(136, 38);
            this.radioMaterialSandblast.Name = StringTable2.ReadString(39276);
            this.radioMaterialSandblast.Size = new System.Drawing.Size(14, 13);
            this.radioMaterialSandblast.TabIndex = 2;
            this.radioMaterialSandblast.UseVisualStyleBackColor = true;
            // 
            // FiltersPanel
            // 
            this.FiltersPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.FiltersPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FiltersPanel.Controls.Add(this.buttonReset);
            this.FiltersPanel.Controls.Add(this.buttonOrange);
            this.FiltersPanel.Controls.Add(this.buttonBlack);
            this.FiltersPanel.Controls.Add(this.buttonPink);
            this.FiltersPanel.Controls.Add(this.buttonBlue);
            this.FiltersPanel.Controls.Add(this.buttonWhite);
            this.FiltersPanel.Controls.Add(this.buttonRed);
            this.FiltersPanel.Controls.Add(this.buttonYellow);
            this.FiltersPanel.Controls.Add(this.buttonDarkBlue);
            this.FiltersPanel.Controls.Add(this.buttonBrown);
            this.FiltersPanel.Controls.Add(this.buttonGreen);
            this.FiltersPanel.Controls.Add(this.buttonViolet);
            this.FiltersPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.FiltersPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltersPanel.Location = new System.Drawing.Point(0, 0);
            this.FiltersPanel.Name = StringTable2.ReadString(39317);
            this.FiltersPanel.Size = new System.Drawing.Size(186, 23);
            this.FiltersPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.FiltersPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.FiltersPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.FiltersPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.FiltersPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.FiltersPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.FiltersPanel.Style.GradientAngle = 90;
            this.FiltersPanel.TabIndex = 1;
            this.FiltersPanel.Visible = false;
            // 
            // buttonReset
            // 
            this.buttonReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonReset.Checked = true;
            this.buttonReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonReset.FocusCuesEnabled = false;
            this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39340))));
            this.buttonReset.Location = new System.Drawing.Point(139, 4);
            this.buttonReset.Name = StringTable2.ReadString(39373);
            this.buttonReset.Size = new System.Drawing.Size(10, 15);
            this.buttonReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonReset.TabIndex = 11;
            this.buttonReset.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonOrange
            // 
            this.buttonOrange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOrange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonOrange.FocusCuesEnabled = false;
            this.buttonOrange.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39394))));
            this.buttonOrange.Location = new System.Drawing.Point(123, 4);
            this.buttonOrange.Name = StringTable2.ReadString(39433);
            this.buttonOrange.Size = new System.Drawing.Size(10, 15);
            this.buttonOrange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOrange.TabIndex = 10;
            this.buttonOrange.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonBlack
            // 
            this.buttonBlack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBlack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonBlack.FocusCuesEnabled = false;
            this.buttonBlack.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39460))));
            this.buttonBlack.Location = new System.Drawing.Point(107, 4);
            this.buttonBlack.Name = StringTable2.ReadString(39497);
            this.buttonBlack.Size = new System.Drawing.Size(10, 15);
            this.buttonBlack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBlack.TabIndex = 9;
            this.buttonBlack.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonPink
            // 
            this.buttonPink.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPink.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonPink.FocusCuesEnabled = false;
            this.buttonPink.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39522))));
            this.buttonPink.Location = new System.Drawing.Point(97, 4);
            this.buttonPink.Name = StringTable2.ReadString(39555);
            this.buttonPink.Size = new System.Drawing.Size(10, 15);
            this.buttonPink.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPink.TabIndex = 8;
            this.buttonPink.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonBlue
            // 
            this.buttonBlue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBlue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonBlue.FocusCuesEnabled = false;
            this.buttonBlue.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39576))));
            this.buttonBlue.Location = new System.Drawing.Point(85, 4);
            this.buttonBlue.Name = StringTable2.ReadString(39615);
            this.buttonBlue.Size = new System.Drawing.Size(10, 15);
            this.buttonBlue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBlue.TabIndex = 7;
            this.buttonBlue.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonWhite
            // 
            this.buttonWhite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonWhite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonWhite.FocusCuesEnabled = false;
            this.buttonWhite.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39642))));
            this.buttonWhite.Location = new System.Drawing.Point(72, 4);
            this.buttonWhite.Name = StringTable2.ReadString(39677);
            this.buttonWhite.Size = new System.Drawing.Size(10, 15);
            this.buttonWhite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonWhite.TabIndex = 6;
            this.buttonWhite.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonRed
            // 
            this.buttonRed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonRed.FocusCuesEnabled = false;
            this.buttonRed.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39700))));
            this.buttonRed.Location = new System.Drawing.Point(59, 4);
            this.buttonRed.Name = StringTable2.ReadString(39739);
            this.buttonRed.Size = new System.Drawing.Size(10, 15);
            this.buttonRed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRed.TabIndex = 5;
            this.buttonRed.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonYellow
            // 
            this.buttonYellow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonYellow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonYellow.FocusCuesEnabled = false;
            this.buttonYellow.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39766))));
            this.buttonYellow.Location = new System.Drawing.Point(48, 4);
            this.buttonYellow.Name = StringTable2.ReadString(39803);
            this.buttonYellow.Size = new System.Drawing.Size(10, 15);
            this.buttonYellow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonYellow.TabIndex = 4;
            this.buttonYellow.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonDarkBlue
            // 
            this.buttonDarkBlue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDarkBlue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonDarkBlue.FocusCuesEnabled = false;
            this.buttonDarkBlue.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39828))));
            this.buttonDarkBlue.Location = new System.Drawing.Point(36, 4);
            this.buttonDarkBlue.Name = StringTable2.ReadString(39865);
            this.buttonDarkBlue.Size = new System.Drawing.Size(10, 15);
            this.buttonDarkBlue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDarkBlue.TabIndex = 3;
            this.buttonDarkBlue.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonBrown
            // 
            this.buttonBrown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBrown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonBrown.FocusCuesEnabled = false;
            this.buttonBrown.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39890))));
            this.buttonBrown.Location = new System.Drawing.Point(25, 4);
            this.buttonBrown.Name = StringTable2.ReadString(39933);
            this.buttonBrown.Size = new System.Drawing.Size(10, 15);
            this.buttonBrown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonBrown.TabIndex = 2;
            this.buttonBrown.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonGreen
            // 
            this.buttonGreen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonGreen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonGreen.FocusCuesEnabled = false;
            this.buttonGreen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(39964))));
            this.buttonGreen.Location = new System.Drawing.Point(14, 4);
            this.buttonGreen.Name = StringTable2.ReadString(39999);
            this.buttonGreen.Size = new System.Drawing.Size(10, 15);
            this.buttonGreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonGreen.TabIndex = 1;
            this.buttonGreen.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // buttonViolet
            // 
            this.buttonViolet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonViolet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonViolet.FocusCuesEnabled = false;
            this.buttonViolet.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(40022))));
            this.buttonViolet.Location = new System.Drawing.Point(3, 4);
            this.buttonViolet.Name = StringTable2.ReadString(40059);
            this.buttonViolet.Size = new System.Drawing.Size(10, 15);
            this.buttonViolet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonViolet.TabIndex = 0;
            this.buttonViolet.Click += new System.EventHandler(this.superTabItemButtonClick);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = StringTable2.ReadString(12335);
            this.superTabItem1.Text = StringTable2.ReadString(12335);
            // 
            // PanelMaterials
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.Name = StringTable2.ReadString(40084);
            this.Size = new System.Drawing.Size(208, 469);
            this.Load += new System.EventHandler(this.PanelMaterialsLoad);
            this.SizeChanged += new System.EventHandler(this.PanelMaterialsSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.contextMenuStripMaterial.ResumeLayout(false);
            this.SearchPanel.ResumeLayout(false);
            this.panelFinish.ResumeLayout(false);
            this.panelFinish.PerformLayout();
            this.FiltersPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private System.Windows.Forms.ListView listViewMaterials;
        private System.Windows.Forms.ImageList imageListListViewMaterials;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMaterial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditMaterial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemoveMaterial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewMaterial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDuplicateMaterial;
        private DevComponents.DotNetBar.PanelEx FiltersPanel;
        private DevComponents.DotNetBar.ButtonX buttonOrange;
        private DevComponents.DotNetBar.ButtonX buttonBlack;
        private DevComponents.DotNetBar.ButtonX buttonPink;
        private DevComponents.DotNetBar.ButtonX buttonBlue;
        private DevComponents.DotNetBar.ButtonX buttonWhite;
        private DevComponents.DotNetBar.ButtonX buttonRed;
        private DevComponents.DotNetBar.ButtonX buttonYellow;
        private DevComponents.DotNetBar.ButtonX buttonDarkBlue;
        private DevComponents.DotNetBar.ButtonX buttonBrown;
        private DevComponents.DotNetBar.ButtonX buttonGreen;
        private DevComponents.DotNetBar.ButtonX buttonViolet;
        private DevComponents.DotNetBar.ButtonX buttonReset;
        private DevComponents.DotNetBar.PanelEx SearchPanel;
        private System.Windows.Forms.Label labelSandblast;
        private System.Windows.Forms.Label labelHammered;
        private System.Windows.Forms.Label labelPolished;
        private System.Windows.Forms.RadioButton radioMaterialSandblast;
        private System.Windows.Forms.RadioButton radioMaterialHammered;
        private System.Windows.Forms.RadioButton radioMaterialPolished;
        private System.Windows.Forms.Label labelFinish;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReloadMaterials;
        private DevComponents.DotNetBar.PanelEx panelFinish;
    }
}
