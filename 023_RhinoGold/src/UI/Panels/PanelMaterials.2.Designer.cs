namespace RhinoGold.UI.Panels
{
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    partial class PanelMaterials : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addmaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMaterialMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createNewMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMaterialMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX button_VIOLET;
        private DevComponents.DotNetBar.ButtonX button_YELLOW;
        private DevComponents.DotNetBar.ButtonX button_RED;
        private DevComponents.DotNetBar.ButtonX button_BROWM;
        private DevComponents.DotNetBar.ButtonX button_GREEN;
        private DevComponents.DotNetBar.ButtonX button_ORANGE;
        private DevComponents.DotNetBar.ButtonX button_PINCK;
        private DevComponents.DotNetBar.ButtonX button_BLUE;
        private DevComponents.DotNetBar.ButtonX button_DARK_BLUE;
        private DevComponents.DotNetBar.ButtonX button_WHITE;
        private DevComponents.DotNetBar.ButtonX button_BLACK;
        private DevComponents.DotNetBar.ButtonX button_ALL;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbtnMaterialDefaultColor;
        private System.Windows.Forms.RadioButton rdbtnMaterialBrush;
        private System.Windows.Forms.RadioButton rdbtnMaterialSandblast;
        private Label label10;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx3;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelMaterials));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addmaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMaterialMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMaterialMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createNewMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbtnMaterialDefaultColor = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rdbtnMaterialSandblast = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbtnMaterialBrush = new System.Windows.Forms.RadioButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.button_ALL = new DevComponents.DotNetBar.ButtonX();
            this.button_YELLOW = new DevComponents.DotNetBar.ButtonX();
            this.button_WHITE = new DevComponents.DotNetBar.ButtonX();
            this.button_RED = new DevComponents.DotNetBar.ButtonX();
            this.button_VIOLET = new DevComponents.DotNetBar.ButtonX();
            this.button_PINCK = new DevComponents.DotNetBar.ButtonX();
            this.button_ORANGE = new DevComponents.DotNetBar.ButtonX();
            this.button_GREEN = new DevComponents.DotNetBar.ButtonX();
            this.button_BROWM = new DevComponents.DotNetBar.ButtonX();
            this.button_DARK_BLUE = new DevComponents.DotNetBar.ButtonX();
            this.button_BLUE = new DevComponents.DotNetBar.ButtonX();
            this.button_BLACK = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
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
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(208, 469);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.tabGalleries_SelectedTabChanged);
            this.superTabControl1.TabStripMouseClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabGalleries_TabStripMouseClick);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.listView1);
            this.superTabControlPanel1.Controls.Add(this.panelEx2);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(22, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(186, 469);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 23);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(186, 391);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.onOpenRightMenu);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListView1MouseDoubleClick);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onMouseDown);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addmaterialToolStripMenuItem,
            this.editMaterialMenuItem,
            this.deleteMaterialMenuItem,
            this.createNewMaterialToolStripMenuItem,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 114);
            // 
            // addmaterialToolStripMenuItem
            // 
            this.addmaterialToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addmaterialToolStripMenuItem.Image")));
            this.addmaterialToolStripMenuItem.Name = "addmaterialToolStripMenuItem";
            this.addmaterialToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.addmaterialToolStripMenuItem.Text = "Add material";
            this.addmaterialToolStripMenuItem.Click += new System.EventHandler(this.OnAddMaterialClick);
            // 
            // editMaterialMenuItem
            // 
            this.editMaterialMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editMaterialMenuItem.Image")));
            this.editMaterialMenuItem.Name = "editMaterialMenuItem";
            this.editMaterialMenuItem.Size = new System.Drawing.Size(170, 22);
            this.editMaterialMenuItem.Text = "Edit material";
            this.editMaterialMenuItem.Click += new System.EventHandler(this.OnEditMaterialMenuItemClick);
            // 
            // deleteMaterialMenuItem
            // 
            this.deleteMaterialMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteMaterialMenuItem.Image")));
            this.deleteMaterialMenuItem.Name = "deleteMaterialMenuItem";
            this.deleteMaterialMenuItem.Size = new System.Drawing.Size(170, 22);
            this.deleteMaterialMenuItem.Text = "Delete material";
            this.deleteMaterialMenuItem.Click += new System.EventHandler(this.OnDeleteMaterialClick);
            // 
            // createNewMaterialToolStripMenuItem
            // 
            this.createNewMaterialToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createNewMaterialToolStripMenuItem.Image")));
            this.createNewMaterialToolStripMenuItem.Name = "createNewMaterialToolStripMenuItem";
            this.createNewMaterialToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.createNewMaterialToolStripMenuItem.Text = "Duplicate material";
            this.createNewMaterialToolStripMenuItem.Click += new System.EventHandler(this.OnCreateNewMaterialToolStripMenuItemClick);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.OnModifyMaterial);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(58, 58);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 414);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(186, 55);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.label10);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.rdbtnMaterialDefaultColor);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Controls.Add(this.rdbtnMaterialSandblast);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.rdbtnMaterialBrush);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(186, 55);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label10.Location = new System.Drawing.Point(4, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(163, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "Finish";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Location = new System.Drawing.Point(112, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Brush";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbtnMaterialDefaultColor
            // 
            this.rdbtnMaterialDefaultColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbtnMaterialDefaultColor.AutoSize = true;
            this.rdbtnMaterialDefaultColor.Checked = true;
            this.rdbtnMaterialDefaultColor.Location = new System.Drawing.Point(23, 38);
            this.rdbtnMaterialDefaultColor.Name = "rdbtnMaterialDefaultColor";
            this.rdbtnMaterialDefaultColor.Size = new System.Drawing.Size(14, 13);
            this.rdbtnMaterialDefaultColor.TabIndex = 0;
            this.rdbtnMaterialDefaultColor.TabStop = true;
            this.rdbtnMaterialDefaultColor.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.Location = new System.Drawing.Point(53, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sandblast";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbtnMaterialSandblast
            // 
            this.rdbtnMaterialSandblast.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbtnMaterialSandblast.AutoSize = true;
            this.rdbtnMaterialSandblast.Location = new System.Drawing.Point(77, 38);
            this.rdbtnMaterialSandblast.Name = "rdbtnMaterialSandblast";
            this.rdbtnMaterialSandblast.Size = new System.Drawing.Size(14, 13);
            this.rdbtnMaterialSandblast.TabIndex = 1;
            this.rdbtnMaterialSandblast.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.Location = new System.Drawing.Point(1, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Default";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbtnMaterialBrush
            // 
            this.rdbtnMaterialBrush.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbtnMaterialBrush.AutoSize = true;
            this.rdbtnMaterialBrush.Location = new System.Drawing.Point(136, 38);
            this.rdbtnMaterialBrush.Name = "rdbtnMaterialBrush";
            this.rdbtnMaterialBrush.Size = new System.Drawing.Size(14, 13);
            this.rdbtnMaterialBrush.TabIndex = 2;
            this.rdbtnMaterialBrush.UseVisualStyleBackColor = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.button_ALL);
            this.panelEx1.Controls.Add(this.button_YELLOW);
            this.panelEx1.Controls.Add(this.button_WHITE);
            this.panelEx1.Controls.Add(this.button_RED);
            this.panelEx1.Controls.Add(this.button_VIOLET);
            this.panelEx1.Controls.Add(this.button_PINCK);
            this.panelEx1.Controls.Add(this.button_ORANGE);
            this.panelEx1.Controls.Add(this.button_GREEN);
            this.panelEx1.Controls.Add(this.button_BROWM);
            this.panelEx1.Controls.Add(this.button_DARK_BLUE);
            this.panelEx1.Controls.Add(this.button_BLUE);
            this.panelEx1.Controls.Add(this.button_BLACK);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(186, 23);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Visible = false;
            // 
            // button_ALL
            // 
            this.button_ALL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_ALL.Checked = true;
            this.button_ALL.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_ALL.FocusCuesEnabled = false;
            this.button_ALL.Image = ((System.Drawing.Image)(resources.GetObject("button_ALL.Image")));
            this.button_ALL.Location = new System.Drawing.Point(139, 4);
            this.button_ALL.Name = "button_ALL";
            this.button_ALL.Size = new System.Drawing.Size(10, 15);
            this.button_ALL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_ALL.TabIndex = 11;
            this.button_ALL.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_YELLOW
            // 
            this.button_YELLOW.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_YELLOW.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_YELLOW.FocusCuesEnabled = false;
            this.button_YELLOW.Image = ((System.Drawing.Image)(resources.GetObject("button_YELLOW.Image")));
            this.button_YELLOW.Location = new System.Drawing.Point(123, 4);
            this.button_YELLOW.Name = "button_YELLOW";
            this.button_YELLOW.Size = new System.Drawing.Size(10, 15);
            this.button_YELLOW.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_YELLOW.TabIndex = 10;
            this.button_YELLOW.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_WHITE
            // 
            this.button_WHITE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_WHITE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_WHITE.FocusCuesEnabled = false;
            this.button_WHITE.Image = ((System.Drawing.Image)(resources.GetObject("button_WHITE.Image")));
            this.button_WHITE.Location = new System.Drawing.Point(107, 4);
            this.button_WHITE.Name = "button_WHITE";
            this.button_WHITE.Size = new System.Drawing.Size(10, 15);
            this.button_WHITE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_WHITE.TabIndex = 9;
            this.button_WHITE.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_RED
            // 
            this.button_RED.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_RED.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_RED.FocusCuesEnabled = false;
            this.button_RED.Image = ((System.Drawing.Image)(resources.GetObject("button_RED.Image")));
            this.button_RED.Location = new System.Drawing.Point(97, 4);
            this.button_RED.Name = "button_RED";
            this.button_RED.Size = new System.Drawing.Size(10, 15);
            this.button_RED.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_RED.TabIndex = 8;
            this.button_RED.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_VIOLET
            // 
            this.button_VIOLET.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_VIOLET.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_VIOLET.FocusCuesEnabled = false;
            this.button_VIOLET.Image = ((System.Drawing.Image)(resources.GetObject("button_VIOLET.Image")));
            this.button_VIOLET.Location = new System.Drawing.Point(85, 4);
            this.button_VIOLET.Name = "button_VIOLET";
            this.button_VIOLET.Size = new System.Drawing.Size(10, 15);
            this.button_VIOLET.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_VIOLET.TabIndex = 7;
            this.button_VIOLET.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_PINCK
            // 
            this.button_PINCK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_PINCK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_PINCK.FocusCuesEnabled = false;
            this.button_PINCK.Image = ((System.Drawing.Image)(resources.GetObject("button_PINCK.Image")));
            this.button_PINCK.Location = new System.Drawing.Point(72, 4);
            this.button_PINCK.Name = "button_PINCK";
            this.button_PINCK.Size = new System.Drawing.Size(10, 15);
            this.button_PINCK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_PINCK.TabIndex = 6;
            this.button_PINCK.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_ORANGE
            // 
            this.button_ORANGE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_ORANGE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_ORANGE.FocusCuesEnabled = false;
            this.button_ORANGE.Image = ((System.Drawing.Image)(resources.GetObject("button_ORANGE.Image")));
            this.button_ORANGE.Location = new System.Drawing.Point(59, 4);
            this.button_ORANGE.Name = "button_ORANGE";
            this.button_ORANGE.Size = new System.Drawing.Size(10, 15);
            this.button_ORANGE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_ORANGE.TabIndex = 5;
            this.button_ORANGE.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_GREEN
            // 
            this.button_GREEN.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_GREEN.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_GREEN.FocusCuesEnabled = false;
            this.button_GREEN.Image = ((System.Drawing.Image)(resources.GetObject("button_GREEN.Image")));
            this.button_GREEN.Location = new System.Drawing.Point(48, 4);
            this.button_GREEN.Name = "button_GREEN";
            this.button_GREEN.Size = new System.Drawing.Size(10, 15);
            this.button_GREEN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_GREEN.TabIndex = 4;
            this.button_GREEN.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_BROWM
            // 
            this.button_BROWM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_BROWM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_BROWM.FocusCuesEnabled = false;
            this.button_BROWM.Image = ((System.Drawing.Image)(resources.GetObject("button_BROWM.Image")));
            this.button_BROWM.Location = new System.Drawing.Point(36, 4);
            this.button_BROWM.Name = "button_BROWM";
            this.button_BROWM.Size = new System.Drawing.Size(10, 15);
            this.button_BROWM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_BROWM.TabIndex = 3;
            this.button_BROWM.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_DARK_BLUE
            // 
            this.button_DARK_BLUE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_DARK_BLUE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_DARK_BLUE.FocusCuesEnabled = false;
            this.button_DARK_BLUE.Image = ((System.Drawing.Image)(resources.GetObject("button_DARK_BLUE.Image")));
            this.button_DARK_BLUE.Location = new System.Drawing.Point(25, 4);
            this.button_DARK_BLUE.Name = "button_DARK_BLUE";
            this.button_DARK_BLUE.Size = new System.Drawing.Size(10, 15);
            this.button_DARK_BLUE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_DARK_BLUE.TabIndex = 2;
            this.button_DARK_BLUE.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_BLUE
            // 
            this.button_BLUE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_BLUE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_BLUE.FocusCuesEnabled = false;
            this.button_BLUE.Image = ((System.Drawing.Image)(resources.GetObject("button_BLUE.Image")));
            this.button_BLUE.Location = new System.Drawing.Point(14, 4);
            this.button_BLUE.Name = "button_BLUE";
            this.button_BLUE.Size = new System.Drawing.Size(10, 15);
            this.button_BLUE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_BLUE.TabIndex = 1;
            this.button_BLUE.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // button_BLACK
            // 
            this.button_BLACK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_BLACK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_BLACK.FocusCuesEnabled = false;
            this.button_BLACK.Image = ((System.Drawing.Image)(resources.GetObject("button_BLACK.Image")));
            this.button_BLACK.Location = new System.Drawing.Point(3, 4);
            this.button_BLACK.Name = "button_BLACK";
            this.button_BLACK.Size = new System.Drawing.Size(10, 15);
            this.button_BLACK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_BLACK.TabIndex = 0;
            this.button_BLACK.Click += new System.EventHandler(this.OnMaterialPropertyChange);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "superTabItem1";
            // 
            // PanelMaterials
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.Name = "PanelMaterials";
            this.Size = new System.Drawing.Size(208, 469);
            this.Load += new System.EventHandler(this.PanelMaterials_Load);
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
