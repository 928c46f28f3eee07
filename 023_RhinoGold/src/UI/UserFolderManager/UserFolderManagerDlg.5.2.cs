/*
 * Builds the dialog's layout: a left-aligned tab strip filling a fixed 801×507 window, where most
 * tab panels hold a list view with small buttons wired to the class's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoCommon.RGPlugIn;
using RhinoGoldUtilities;
using EvroTra;
using EvroTra.Global;
using RhinoGold.Properties;
using KernelMsgs = EvroTra.Common.Messages;
using Message = Rhino.UI.Dialogs.Message;
using System.Drawing.Imaging;
using Rhino;
using System.IO.Compression;
using Newtonsoft.Json;
using EvroTra.Properties;
using Rhino.DocObjects;
using System.ComponentModel;
using Rhino.UI;


namespace RhinoGold.UI.UserFolderManager
{
    /// <summary>
    /// UserFolderManagerDlg dialog
    /// </summary>
    public partial class UserFolderManagerDlg : Form
    {
        /// <summary>
        /// The order passed to Tabs.AddRange sets the visible tab order, not the numbering in the
        /// field names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.folderTabControl = new SuperTabControl();
            this.tab1Panel = new SuperTabControlPanel();
            this.tab1Button1 = new ButtonX();
            this.tab1Button2 = new ButtonX();
            this.tab1ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab1Item = new SuperTabItem();
            this.tab2Panel = new SuperTabControlPanel();
            this.tab2Button1 = new ButtonX();
            this.tab2Button2 = new ButtonX();
            this.tab2ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab2Item = new SuperTabItem();
            this.tab3Panel = new SuperTabControlPanel();
            this.tab3Button1 = new ButtonX();
            this.tab3Button2 = new ButtonX();
            this.tab3ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab3Item = new SuperTabItem();
            this.tab4Panel = new SuperTabControlPanel();
            this.tab4Button1 = new ButtonX();
            this.tab4Button2 = new ButtonX();
            this.tab4ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab4Item = new SuperTabItem();
            this.tab5Panel = new SuperTabControlPanel();
            this.tab5Button1 = new ButtonX();
            this.tab5ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab5Item = new SuperTabItem();
            this.tab6Panel = new SuperTabControlPanel();
            this.tab6Button1 = new ButtonX();
            this.tab6ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab6Item = new SuperTabItem();
            this.tab7Panel = new SuperTabControlPanel();
            this.tab7Button1 = new ButtonX();
            this.tab7Button2 = new ButtonX();
            this.tab7Button3 = new ButtonX();
            this.tab7Item = new SuperTabItem();
            this.tab8Panel = new SuperTabControlPanel();
            this.tab8Button1 = new ButtonX();
            this.tab8Button2 = new ButtonX();
            this.tab8ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab8Item = new SuperTabItem();
            this.tab9Panel = new SuperTabControlPanel();
            this.tab9Button1 = new ButtonX();
            this.tab9Button2 = new ButtonX();
            this.tab9ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab9Item = new SuperTabItem();
            this.tab10Panel = new SuperTabControlPanel();
            this.tab10Button1 = new ButtonX();
            this.tab10Button2 = new ButtonX();
            this.tab10ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab10Item = new SuperTabItem();
            this.tab11Panel = new SuperTabControlPanel();
            this.tab11Button1 = new ButtonX();
            this.tab11Button2 = new ButtonX();
            this.tab11ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab11Item = new SuperTabItem();
            this.tab12Panel = new SuperTabControlPanel();
            this.tab12Button1 = new ButtonX();
            this.tab12Button2 = new ButtonX();
            this.tab12ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab12Item = new SuperTabItem();
            this.tab13Panel = new SuperTabControlPanel();
            this.tab13Button1 = new ButtonX();
            this.tab13Button2 = new ButtonX();
            this.tab13ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab13Item = new SuperTabItem();
            this.tab14Panel = new SuperTabControlPanel();
            this.tab14Button1 = new ButtonX();
            this.tab14Button2 = new ButtonX();
            this.tab14ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab14Item = new SuperTabItem();
            this.tab15Panel = new SuperTabControlPanel();
            this.tab15Button1 = new ButtonX();
            this.tab15Button2 = new ButtonX();
            this.tab15ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab15Item = new SuperTabItem();
            this.tab16Panel = new SuperTabControlPanel();
            this.tab16Button1 = new ButtonX();
            this.tab16ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab16Item = new SuperTabItem();
            this.tab17Panel = new SuperTabControlPanel();
            this.tab17Button1 = new ButtonX();
            this.tab17Button2 = new ButtonX();
            this.tab17ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab17Item = new SuperTabItem();
            this.tab18Panel = new SuperTabControlPanel();
            this.tab18Button1 = new ButtonX();
            this.tab18Button2 = new ButtonX();
            this.tab18ListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tab18Item = new SuperTabItem();
            this.tab19Panel = new SuperTabControlPanel();
            this.tab19Item = new SuperTabItem();
            this.tab20Item = new SuperTabItem();
            this.tab20Panel = new SuperTabControlPanel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.folderTabControl)).BeginInit();
            this.folderTabControl.SuspendLayout();
            this.tab1Panel.SuspendLayout();
            this.tab2Panel.SuspendLayout();
            this.tab3Panel.SuspendLayout();
            this.tab4Panel.SuspendLayout();
            this.tab5Panel.SuspendLayout();
            this.tab6Panel.SuspendLayout();
            this.tab7Panel.SuspendLayout();
            this.tab8Panel.SuspendLayout();
            this.tab9Panel.SuspendLayout();
            this.tab10Panel.SuspendLayout();
            this.tab11Panel.SuspendLayout();
            this.tab12Panel.SuspendLayout();
            this.tab13Panel.SuspendLayout();
            this.tab14Panel.SuspendLayout();
            this.tab15Panel.SuspendLayout();
            this.tab16Panel.SuspendLayout();
            this.tab17Panel.SuspendLayout();
            this.tab18Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderTabControl
            // 
            this.folderTabControl.ControlBox.CloseBox.Name = "";
            this.folderTabControl.ControlBox.MenuBox.Name = "";
            this.folderTabControl.ControlBox.Name = "";
            this.folderTabControl.ControlBox.SubItems.AddRange(new BaseItem[] {
            this.folderTabControl.ControlBox.MenuBox,
            this.folderTabControl.ControlBox.CloseBox});
            this.folderTabControl.Controls.Add(this.tab2Panel);
            this.folderTabControl.Controls.Add(this.tab3Panel);
            this.folderTabControl.Controls.Add(this.tab1Panel);
            this.folderTabControl.Controls.Add(this.tab7Panel);
            this.folderTabControl.Controls.Add(this.tab4Panel);
            this.folderTabControl.Controls.Add(this.tab5Panel);
            this.folderTabControl.Controls.Add(this.tab6Panel);
            this.folderTabControl.Controls.Add(this.tab8Panel);
            this.folderTabControl.Controls.Add(this.tab9Panel);
            this.folderTabControl.Controls.Add(this.tab10Panel);
            this.folderTabControl.Controls.Add(this.tab11Panel);
            this.folderTabControl.Controls.Add(this.tab12Panel);
            this.folderTabControl.Controls.Add(this.tab13Panel);
            this.folderTabControl.Controls.Add(this.tab14Panel);
            this.folderTabControl.Controls.Add(this.tab15Panel);
            this.folderTabControl.Controls.Add(this.tab16Panel);
            this.folderTabControl.Controls.Add(this.tab17Panel);
            this.folderTabControl.Controls.Add(this.tab18Panel);
            this.folderTabControl.Controls.Add(this.tab19Panel);
            this.folderTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderTabControl.Location = new System.Drawing.Point(0, 0);
            this.folderTabControl.Name = "";
            this.folderTabControl.ReorderTabsEnabled = true;
            this.folderTabControl.SelectedTabFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.folderTabControl.SelectedTabIndex = 1;
            this.folderTabControl.Size = new System.Drawing.Size(801, 507);
            this.folderTabControl.TabAlignment = eTabStripAlignment.Left;
            this.folderTabControl.TabFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.folderTabControl.TabIndex = 0;
            this.folderTabControl.Tabs.AddRange(new BaseItem[] {
            this.tab7Item,
            this.tab10Item,
            this.tab11Item,
            this.tab17Item,
            this.tab19Item,
            this.tab13Item,
            this.tab12Item,
            this.tab15Item,
            this.tab4Item,
            this.tab18Item,
            this.tab16Item,
            this.tab14Item,
            this.tab8Item,
            this.tab9Item,
            this.tab5Item,
            this.tab6Item,
            this.tab2Item,
            this.tab3Item,
            this.tab1Item});
            this.folderTabControl.Text = "";
            this.folderTabControl.SelectedTabChanged += new System.EventHandler<SuperTabStripSelectedTabChangedEventArgs>(this.folderTabControl_SelectedTabChanged);
            // 
            // tab1Panel
            // 
            this.tab1Panel.Controls.Add(this.tab1Button1);
            this.tab1Panel.Controls.Add(this.tab1Button2);
            this.tab1Panel.Controls.Add(this.tab1ListView);
            this.tab1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab1Panel.Location = new System.Drawing.Point(131, 0);
            this.tab1Panel.Name = "";
            this.tab1Panel.Size = new System.Drawing.Size(670, 507);
            this.tab1Panel.TabIndex = 0;
            this.tab1Panel.TabItem = this.tab1Item;
            // 
            // tab1Button1
            // 
            this.tab1Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab1Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab1Button1.Location = new System.Drawing.Point(40, 479);
            this.tab1Button1.Name = "";
            this.tab1Button1.Size = new System.Drawing.Size(30, 23);
            this.tab1Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab1Button1.TabIndex = 15;
            this.tab1Button1.Text = "";
            this.tab1Button1.Click += new System.EventHandler(this.tab1Button1_Click);
            // 
            // tab1Button2
            // 
            this.tab1Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab1Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab1Button2.Location = new System.Drawing.Point(4, 479);
            this.tab1Button2.Name = "";
            this.tab1Button2.Size = new System.Drawing.Size(30, 23);
            this.tab1Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab1Button2.TabIndex = 14;
            this.tab1Button2.Text = "";
            this.tab1Button2.Click += new System.EventHandler(this.tab1Button2_Click);
            // 
            // tab1ListView
            // 
            this.tab1ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab1ListView.Border.Class = "";
            this.tab1ListView.Border.CornerType = eCornerType.Square;
            this.tab1ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab1ListView.Location = new System.Drawing.Point(3, 5);
            this.tab1ListView.Name = "";
            this.tab1ListView.Size = new System.Drawing.Size(664, 472);
            this.tab1ListView.TabIndex = 13;
            this.tab1ListView.UseCompatibleStateImageBehavior = false;
            this.tab1ListView.DoubleClick += new System.EventHandler(this.tab1ListView_DoubleClick);
            // 
            // tab1Item
            // 
            this.tab1Item.AttachedControl = this.tab1Panel;
            this.tab1Item.GlobalItem = false;
            this.tab1Item.Name = "";
            this.tab1Item.Text = "";
            // 
            // tab2Panel
            // 
            this.tab2Panel.Controls.Add(this.tab2Button1);
            this.tab2Panel.Controls.Add(this.tab2Button2);
            this.tab2Panel.Controls.Add(this.tab2ListView);
            this.tab2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab2Panel.Location = new System.Drawing.Point(131, 0);
            this.tab2Panel.Name = "";
            this.tab2Panel.Size = new System.Drawing.Size(670, 507);
            this.tab2Panel.TabIndex = 0;
            this.tab2Panel.TabItem = this.tab2Item;
            // 
            // tab2Button1
            // 
            this.tab2Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab2Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab2Button1.Location = new System.Drawing.Point(39, 475);
            this.tab2Button1.Name = "";
            this.tab2Button1.Size = new System.Drawing.Size(30, 23);
            this.tab2Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab2Button1.TabIndex = 10;
            this.tab2Button1.Text = "";
            this.tab2Button1.Click += new System.EventHandler(this.tab2Button1_Click);
            // 
            // tab2Button2
            // 
            this.tab2Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab2Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab2Button2.Location = new System.Drawing.Point(3, 475);
            this.tab2Button2.Name = "";
            this.tab2Button2.Size = new System.Drawing.Size(30, 23);
            this.tab2Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab2Button2.TabIndex = 9;
            this.tab2Button2.Text = "";
            this.tab2Button2.Click += new System.EventHandler(this.tab2Button2_Click);
            // 
            // tab2ListView
            // 
            this.tab2ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab2ListView.Border.Class = "";
            this.tab2ListView.Border.CornerType = eCornerType.Square;
            this.tab2ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab2ListView.Location = new System.Drawing.Point(3, 2);
            this.tab2ListView.Name = "";
            this.tab2ListView.Size = new System.Drawing.Size(664, 472);
            this.tab2ListView.TabIndex = 8;
            this.tab2ListView.UseCompatibleStateImageBehavior = false;
            this.tab2ListView.DoubleClick += new System.EventHandler(this.tab2ListView_DoubleClick);
            // 
            // tab2Item
            // 
            this.tab2Item.AttachedControl = this.tab2Panel;
            this.tab2Item.GlobalItem = false;
            this.tab2Item.Name = "";
            this.tab2Item.Text = "";
            // 
            // tab3Panel
            // 
            this.tab3Panel.Controls.Add(this.tab3Button1);
            this.tab3Panel.Controls.Add(this.tab3Button2);
            this.tab3Panel.Controls.Add(this.tab3ListView);
            this.tab3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab3Panel.Location = new System.Drawing.Point(131, 0);
            this.tab3Panel.Name = "";
            this.tab3Panel.Size = new System.Drawing.Size(670, 507);
            this.tab3Panel.TabIndex = 0;
            this.tab3Panel.TabItem = this.tab3Item;
            // 
            // tab3Button1
            // 
            this.tab3Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab3Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab3Button1.Location = new System.Drawing.Point(40, 478);
            this.tab3Button1.Name = "";
            this.tab3Button1.Size = new System.Drawing.Size(30, 23);
            this.tab3Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab3Button1.TabIndex = 12;
            this.tab3Button1.Text = "";
            this.tab3Button1.Click += new System.EventHandler(this.tab3Button1_Click);
            // 
            // tab3Button2
            // 
            this.tab3Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab3Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab3Button2.Location = new System.Drawing.Point(4, 478);
            this.tab3Button2.Name = "";
            this.tab3Button2.Size = new System.Drawing.Size(30, 23);
            this.tab3Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab3Button2.TabIndex = 11;
            this.tab3Button2.Text = "";
            this.tab3Button2.Click += new System.EventHandler(this.tab3Button2_Click);
            // 
            // tab3ListView
            // 
            this.tab3ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab3ListView.Border.Class = "";
            this.tab3ListView.Border.CornerType = eCornerType.Square;
            this.tab3ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab3ListView.Location = new System.Drawing.Point(3, 4);
            this.tab3ListView.Name = "";
            this.tab3ListView.Size = new System.Drawing.Size(664, 472);
            this.tab3ListView.TabIndex = 8;
            this.tab3ListView.UseCompatibleStateImageBehavior = false;
            this.tab3ListView.DoubleClick += new System.EventHandler(this.tab3ListView_DoubleClick);
            // 
            // tab3Item
            // 
            this.tab3Item.AttachedControl = this.tab3Panel;
            this.tab3Item.GlobalItem = false;
            this.tab3Item.Name = "";
            this.tab3Item.Text = "";
            // 
            // tab4Panel
            // 
            this.tab4Panel.Controls.Add(this.tab4Button1);
            this.tab4Panel.Controls.Add(this.tab4Button2);
            this.tab4Panel.Controls.Add(this.tab4ListView);
            this.tab4Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab4Panel.Location = new System.Drawing.Point(131, 0);
            this.tab4Panel.Name = "";
            this.tab4Panel.Size = new System.Drawing.Size(670, 507);
            this.tab4Panel.TabIndex = 0;
            this.tab4Panel.TabItem = this.tab4Item;
            // 
            // tab4Button1
            // 
            this.tab4Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab4Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab4Button1.Location = new System.Drawing.Point(39, 475);
            this.tab4Button1.Name = "";
            this.tab4Button1.Size = new System.Drawing.Size(30, 23);
            this.tab4Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab4Button1.TabIndex = 9;
            this.tab4Button1.Text = "";
            this.tab4Button1.Click += new System.EventHandler(this.tab4Button1_Click);
            // 
            // tab4Button2
            // 
            this.tab4Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab4Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab4Button2.Location = new System.Drawing.Point(3, 475);
            this.tab4Button2.Name = "";
            this.tab4Button2.Size = new System.Drawing.Size(30, 23);
            this.tab4Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab4Button2.TabIndex = 8;
            this.tab4Button2.Text = "";
            this.tab4Button2.Click += new System.EventHandler(this.tab4Button2_Click);
            // 
            // tab4ListView
            // 
            this.tab4ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab4ListView.Border.Class = "";
            this.tab4ListView.Border.CornerType = eCornerType.Square;
            this.tab4ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab4ListView.Location = new System.Drawing.Point(3, 4);
            this.tab4ListView.Name = "";
            this.tab4ListView.Size = new System.Drawing.Size(664, 472);
            this.tab4ListView.TabIndex = 7;
            this.tab4ListView.UseCompatibleStateImageBehavior = false;
            this.tab4ListView.DoubleClick += new System.EventHandler(this.tab4ListView_DoubleClick);
            // 
            // tab4Item
            // 
            this.tab4Item.AttachedControl = this.tab4Panel;
            this.tab4Item.GlobalItem = false;
            this.tab4Item.Name = "";
            this.tab4Item.Text = "";
            // 
            // tab5Panel
            // 
            this.tab5Panel.Controls.Add(this.tab5Button1);
            this.tab5Panel.Controls.Add(this.tab5ListView);
            this.tab5Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab5Panel.Location = new System.Drawing.Point(131, 0);
            this.tab5Panel.Name = "";
            this.tab5Panel.Size = new System.Drawing.Size(670, 507);
            this.tab5Panel.TabIndex = 0;
            this.tab5Panel.TabItem = this.tab5Item;
            // 
            // tab5Button1
            // 
            this.tab5Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab5Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab5Button1.Location = new System.Drawing.Point(5, 475);
            this.tab5Button1.Name = "";
            this.tab5Button1.Size = new System.Drawing.Size(30, 23);
            this.tab5Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab5Button1.TabIndex = 9;
            this.tab5Button1.Text = "";
            this.tab5Button1.Click += new System.EventHandler(this.tab5Button1_Click);
            // 
            // tab5ListView
            // 
            this.tab5ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab5ListView.Border.Class = "";
            this.tab5ListView.Border.CornerType = eCornerType.Square;
            this.tab5ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab5ListView.Location = new System.Drawing.Point(3, 4);
            this.tab5ListView.Name = "";
            this.tab5ListView.Size = new System.Drawing.Size(664, 472);
            this.tab5ListView.TabIndex = 8;
            this.tab5ListView.UseCompatibleStateImageBehavior = false;
            // 
            // tab5Item
            // 
            this.tab5Item.AttachedControl = this.tab5Panel;
            this.tab5Item.GlobalItem = false;
            this.tab5Item.Name = "";
            this.tab5Item.Text = "";
            // 
            // tab6Panel
            // 
            this.tab6Panel.Controls.Add(this.tab6Button1);
            this.tab6Panel.Controls.Add(this.tab6ListView);
            this.tab6Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab6Panel.Location = new System.Drawing.Point(131, 0);
            this.tab6Panel.Name = "";
            this.tab6Panel.Size = new System.Drawing.Size(670, 507);
            this.tab6Panel.TabIndex = 0;
            this.tab6Panel.TabItem = this.tab6Item;
            // 
            // tab6Button1
            // 
            this.tab6Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab6Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab6Button1.Location = new System.Drawing.Point(4, 475);
            this.tab6Button1.Name = "";
            this.tab6Button1.Size = new System.Drawing.Size(30, 23);
            this.tab6Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab6Button1.TabIndex = 9;
            this.tab6Button1.Text = "";
            this.tab6Button1.Click += new System.EventHandler(this.tab6Button1_Click);
            // 
            // tab6ListView
            // 
            this.tab6ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab6ListView.Border.Class = "";
            this.tab6ListView.Border.CornerType = eCornerType.Square;
            this.tab6ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab6ListView.Location = new System.Drawing.Point(2, 4);
            this.tab6ListView.Name = "";
            this.tab6ListView.Size = new System.Drawing.Size(667, 472);
            this.tab6ListView.TabIndex = 8;
            this.tab6ListView.UseCompatibleStateImageBehavior = false;
            // 
            // tab6Item
            // 
            this.tab6Item.AttachedControl = this.tab6Panel;
            this.tab6Item.GlobalItem = false;
            this.tab6Item.Name = "";
            this.tab6Item.Text = "";
            // 
            // tab7Panel
            // 
            this.tab7Panel.Controls.Add(this.tab7Button1);
            this.tab7Panel.Controls.Add(this.tab7Button2);
            this.tab7Panel.Controls.Add(this.tab7Button3);
            this.tab7Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab7Panel.Location = new System.Drawing.Point(131, 0);
            this.tab7Panel.Name = "";
            this.tab7Panel.Size = new System.Drawing.Size(670, 507);
            this.tab7Panel.TabIndex = 1;
            this.tab7Panel.TabItem = this.tab7Item;
            // 
            // tab7Button1
            // 
            this.tab7Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab7Button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab7Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab7Button1.Location = new System.Drawing.Point(170, 280);
            this.tab7Button1.Name = "";
            this.tab7Button1.Size = new System.Drawing.Size(314, 76);
            this.tab7Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab7Button1.TabIndex = 2;
            this.tab7Button1.Text = "";
            this.tab7Button1.Click += new System.EventHandler(this.tab7Button1_Click);
            // 
            // tab7Button2
            // 
            this.tab7Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab7Button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab7Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab7Button2.Location = new System.Drawing.Point(170, 190);
            this.tab7Button2.Name = "";
            this.tab7Button2.Size = new System.Drawing.Size(314, 76);
            this.tab7Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab7Button2.TabIndex = 1;
            this.tab7Button2.Text = "";
            this.tab7Button2.Click += new System.EventHandler(this.tab7Button2_Click);
            // 
            // tab7Button3
            // 
            this.tab7Button3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab7Button3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab7Button3.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab7Button3.Location = new System.Drawing.Point(170, 101);
            this.tab7Button3.Name = "";
            this.tab7Button3.Size = new System.Drawing.Size(314, 76);
            this.tab7Button3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab7Button3.TabIndex = 0;
            this.tab7Button3.Text = "";
            this.tab7Button3.Click += new System.EventHandler(this.tab7Button3_Click);
            // 
            // tab7Item
            // 
            this.tab7Item.AttachedControl = this.tab7Panel;
            this.tab7Item.GlobalItem = false;
            this.tab7Item.Name = "";
            this.tab7Item.Text = "";
            // 
            // tab8Panel
            // 
            this.tab8Panel.Controls.Add(this.tab8Button1);
            this.tab8Panel.Controls.Add(this.tab8Button2);
            this.tab8Panel.Controls.Add(this.tab8ListView);
            this.tab8Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab8Panel.Location = new System.Drawing.Point(131, 0);
            this.tab8Panel.Name = "";
            this.tab8Panel.Size = new System.Drawing.Size(670, 507);
            this.tab8Panel.TabIndex = 0;
            this.tab8Panel.TabItem = this.tab8Item;
            // 
            // tab8Button1
            // 
            this.tab8Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab8Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab8Button1.Location = new System.Drawing.Point(39, 474);
            this.tab8Button1.Name = "";
            this.tab8Button1.Size = new System.Drawing.Size(30, 23);
            this.tab8Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab8Button1.TabIndex = 6;
            this.tab8Button1.Text = "";
            this.tab8Button1.Click += new System.EventHandler(this.tab8Button1_Click);
            // 
            // tab8Button2
            // 
            this.tab8Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab8Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab8Button2.Location = new System.Drawing.Point(3, 474);
            this.tab8Button2.Name = "";
            this.tab8Button2.Size = new System.Drawing.Size(30, 23);
            this.tab8Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab8Button2.TabIndex = 5;
            this.tab8Button2.Text = "";
            this.tab8Button2.Click += new System.EventHandler(this.tab8Button2_Click);
            // 
            // tab8ListView
            // 
            this.tab8ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab8ListView.Border.Class = "";
            this.tab8ListView.Border.CornerType = eCornerType.Square;
            this.tab8ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab8ListView.Location = new System.Drawing.Point(3, 3);
            this.tab8ListView.Name = "";
            this.tab8ListView.Size = new System.Drawing.Size(664, 472);
            this.tab8ListView.TabIndex = 2;
            this.tab8ListView.UseCompatibleStateImageBehavior = false;
            this.tab8ListView.DoubleClick += new System.EventHandler(this.tab8ListView_DoubleClick);
            // 
            // tab8Item
            // 
            this.tab8Item.AttachedControl = this.tab8Panel;
            this.tab8Item.GlobalItem = false;
            this.tab8Item.Name = "";
            this.tab8Item.Text = "";
            // 
            // tab9Panel
            // 
            this.tab9Panel.Controls.Add(this.tab9Button1);
            this.tab9Panel.Controls.Add(this.tab9Button2);
            this.tab9Panel.Controls.Add(this.tab9ListView);
            this.tab9Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab9Panel.Location = new System.Drawing.Point(131, 0);
            this.tab9Panel.Name = "";
            this.tab9Panel.Size = new System.Drawing.Size(670, 507);
            this.tab9Panel.TabIndex = 0;
            this.tab9Panel.TabItem = this.tab9Item;
            // 
            // tab9Button1
            // 
            this.tab9Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab9Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab9Button1.Location = new System.Drawing.Point(39, 475);
            this.tab9Button1.Name = "";
            this.tab9Button1.Size = new System.Drawing.Size(30, 23);
            this.tab9Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab9Button1.TabIndex = 9;
            this.tab9Button1.Text = "";
            this.tab9Button1.Click += new System.EventHandler(this.tab9Button1_Click);
            // 
            // tab9Button2
            // 
            this.tab9Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab9Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab9Button2.Location = new System.Drawing.Point(3, 475);
            this.tab9Button2.Name = "";
            this.tab9Button2.Size = new System.Drawing.Size(30, 23);
            this.tab9Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab9Button2.TabIndex = 8;
            this.tab9Button2.Text = "";
            this.tab9Button2.Click += new System.EventHandler(this.tab9Button2_Click);
            // 
            // tab9ListView
            // 
            this.tab9ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab9ListView.Border.Class = "";
            this.tab9ListView.Border.CornerType = eCornerType.Square;
            this.tab9ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab9ListView.Location = new System.Drawing.Point(3, 4);
            this.tab9ListView.Name = "";
            this.tab9ListView.Size = new System.Drawing.Size(664, 472);
            this.tab9ListView.TabIndex = 7;
            this.tab9ListView.UseCompatibleStateImageBehavior = false;
            this.tab9ListView.DoubleClick += new System.EventHandler(this.tab9ListView_DoubleClick);
            // 
            // tab9Item
            // 
            this.tab9Item.AttachedControl = this.tab9Panel;
            this.tab9Item.GlobalItem = false;
            this.tab9Item.Name = "";
            this.tab9Item.Text = "";
            // 
            // tab10Panel
            // 
            this.tab10Panel.Controls.Add(this.tab10Button1);
            this.tab10Panel.Controls.Add(this.tab10Button2);
            this.tab10Panel.Controls.Add(this.tab10ListView);
            this.tab10Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab10Panel.Location = new System.Drawing.Point(131, 0);
            this.tab10Panel.Name = "";
            this.tab10Panel.Size = new System.Drawing.Size(670, 507);
            this.tab10Panel.TabIndex = 1;
            this.tab10Panel.TabItem = this.tab10Item;
            // 
            // tab10Button1
            // 
            this.tab10Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab10Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab10Button1.Location = new System.Drawing.Point(39, 475);
            this.tab10Button1.Name = "";
            this.tab10Button1.Size = new System.Drawing.Size(30, 23);
            this.tab10Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab10Button1.TabIndex = 4;
            this.tab10Button1.Text = "";
            this.tab10Button1.Click += new System.EventHandler(this.tab10Button1_Click);
            // 
            // tab10Button2
            // 
            this.tab10Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab10Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab10Button2.Location = new System.Drawing.Point(3, 475);
            this.tab10Button2.Name = "";
            this.tab10Button2.Size = new System.Drawing.Size(30, 23);
            this.tab10Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab10Button2.TabIndex = 3;
            this.tab10Button2.Text = "";
            this.tab10Button2.Click += new System.EventHandler(this.tab10Button2_Click);
            // 
            // tab10ListView
            // 
            this.tab10ListView.AllowDrop = true;
            this.tab10ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab10ListView.Border.Class = "";
            this.tab10ListView.Border.CornerType = eCornerType.Square;
            this.tab10ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab10ListView.Location = new System.Drawing.Point(3, 3);
            this.tab10ListView.Name = "";
            this.tab10ListView.Size = new System.Drawing.Size(664, 472);
            this.tab10ListView.TabIndex = 1;
            this.tab10ListView.UseCompatibleStateImageBehavior = false;
            this.tab10ListView.DoubleClick += new System.EventHandler(this.tab10ListView_DoubleClick);
            // 
            // tab10Item
            // 
            this.tab10Item.AttachedControl = this.tab10Panel;
            this.tab10Item.GlobalItem = false;
            this.tab10Item.Name = "";
            this.tab10Item.Text = "";
            // 
            // tab11Panel
            // 
            this.tab11Panel.Controls.Add(this.tab11Button1);
            this.tab11Panel.Controls.Add(this.tab11Button2);
            this.tab11Panel.Controls.Add(this.tab11ListView);
            this.tab11Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab11Panel.Location = new System.Drawing.Point(131, 0);
            this.tab11Panel.Name = "";
            this.tab11Panel.Size = new System.Drawing.Size(670, 507);
            this.tab11Panel.TabIndex = 0;
            this.tab11Panel.TabItem = this.tab11Item;
            // 
            // tab11Button1
            // 
            this.tab11Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab11Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab11Button1.Location = new System.Drawing.Point(39, 475);
            this.tab11Button1.Name = "";
            this.tab11Button1.Size = new System.Drawing.Size(30, 23);
            this.tab11Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab11Button1.TabIndex = 2;
            this.tab11Button1.Text = "";
            this.tab11Button1.Click += new System.EventHandler(this.tab11Button1_Click);
            // 
            // tab11Button2
            // 
            this.tab11Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab11Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab11Button2.Location = new System.Drawing.Point(3, 475);
            this.tab11Button2.Name = "";
            this.tab11Button2.Size = new System.Drawing.Size(30, 23);
            this.tab11Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab11Button2.TabIndex = 1;
            this.tab11Button2.Text = "";
            this.tab11Button2.Click += new System.EventHandler(this.tab11Button2_Click);
            // 
            // tab11ListView
            // 
            this.tab11ListView.AllowDrop = true;
            this.tab11ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab11ListView.Border.Class = "";
            this.tab11ListView.Border.CornerType = eCornerType.Square;
            this.tab11ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab11ListView.Location = new System.Drawing.Point(3, 3);
            this.tab11ListView.Name = "";
            this.tab11ListView.Size = new System.Drawing.Size(664, 472);
            this.tab11ListView.TabIndex = 0;
            this.tab11ListView.UseCompatibleStateImageBehavior = false;
            this.tab11ListView.DoubleClick += new System.EventHandler(this.tab11ListView_DoubleClick);
            // 
            // tab11Item
            // 
            this.tab11Item.AttachedControl = this.tab11Panel;
            this.tab11Item.GlobalItem = false;
            this.tab11Item.Name = "";
            this.tab11Item.Text = "";
            // 
            // tab12Panel
            // 
            this.tab12Panel.Controls.Add(this.tab12Button1);
            this.tab12Panel.Controls.Add(this.tab12Button2);
            this.tab12Panel.Controls.Add(this.tab12ListView);
            this.tab12Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab12Panel.Location = new System.Drawing.Point(131, 0);
            this.tab12Panel.Name = "";
            this.tab12Panel.Size = new System.Drawing.Size(670, 507);
            this.tab12Panel.TabIndex = 2;
            this.tab12Panel.TabItem = this.tab12Item;
            // 
            // tab12Button1
            // 
            this.tab12Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab12Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab12Button1.Location = new System.Drawing.Point(39, 474);
            this.tab12Button1.Name = "";
            this.tab12Button1.Size = new System.Drawing.Size(30, 23);
            this.tab12Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab12Button1.TabIndex = 6;
            this.tab12Button1.Text = "";
            this.tab12Button1.Click += new System.EventHandler(this.tab12Button1_Click);
            // 
            // tab12Button2
            // 
            this.tab12Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab12Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab12Button2.Location = new System.Drawing.Point(3, 474);
            this.tab12Button2.Name = "";
            this.tab12Button2.Size = new System.Drawing.Size(30, 23);
            this.tab12Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab12Button2.TabIndex = 5;
            this.tab12Button2.Text = "";
            this.tab12Button2.Click += new System.EventHandler(this.tab12Button2_Click);
            // 
            // tab12ListView
            // 
            this.tab12ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab12ListView.Border.Class = "";
            this.tab12ListView.Border.CornerType = eCornerType.Square;
            this.tab12ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab12ListView.Location = new System.Drawing.Point(3, 3);
            this.tab12ListView.Name = "";
            this.tab12ListView.Size = new System.Drawing.Size(664, 472);
            this.tab12ListView.TabIndex = 2;
            this.tab12ListView.UseCompatibleStateImageBehavior = false;
            this.tab12ListView.DoubleClick += new System.EventHandler(this.tab12ListView_DoubleClick);
            // 
            // tab12Item
            // 
            this.tab12Item.AttachedControl = this.tab12Panel;
            this.tab12Item.GlobalItem = false;
            this.tab12Item.Name = "";
            this.tab12Item.Text = "";
            // 
            // tab13Panel
            // 
            this.tab13Panel.Controls.Add(this.tab13Button1);
            this.tab13Panel.Controls.Add(this.tab13Button2);
            this.tab13Panel.Controls.Add(this.tab13ListView);
            this.tab13Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab13Panel.Location = new System.Drawing.Point(131, 0);
            this.tab13Panel.Name = "";
            this.tab13Panel.Size = new System.Drawing.Size(670, 507);
            this.tab13Panel.TabIndex = 0;
            this.tab13Panel.TabItem = this.tab13Item;
            // 
            // tab13Button1
            // 
            this.tab13Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab13Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab13Button1.Location = new System.Drawing.Point(39, 475);
            this.tab13Button1.Name = "";
            this.tab13Button1.Size = new System.Drawing.Size(30, 23);
            this.tab13Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab13Button1.TabIndex = 6;
            this.tab13Button1.Text = "";
            this.tab13Button1.Click += new System.EventHandler(this.tab13Button1_Click);
            // 
            // tab13Button2
            // 
            this.tab13Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab13Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab13Button2.Location = new System.Drawing.Point(3, 475);
            this.tab13Button2.Name = "";
            this.tab13Button2.Size = new System.Drawing.Size(30, 23);
            this.tab13Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab13Button2.TabIndex = 5;
            this.tab13Button2.Text = "";
            this.tab13Button2.Click += new System.EventHandler(this.tab13Button2_Click);
            // 
            // tab13ListView
            // 
            this.tab13ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab13ListView.Border.Class = "";
            this.tab13ListView.Border.CornerType = eCornerType.Square;
            this.tab13ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab13ListView.Location = new System.Drawing.Point(0, 3);
            this.tab13ListView.Name = "";
            this.tab13ListView.Size = new System.Drawing.Size(667, 472);
            this.tab13ListView.TabIndex = 4;
            this.tab13ListView.UseCompatibleStateImageBehavior = false;
            this.tab13ListView.DoubleClick += new System.EventHandler(this.tab13ListView_DoubleClick);
            // 
            // tab13Item
            // 
            this.tab13Item.AttachedControl = this.tab13Panel;
            this.tab13Item.GlobalItem = false;
            this.tab13Item.Name = "";
            this.tab13Item.Text = "";
            // 
            // tab14Panel
            // 
            this.tab14Panel.Controls.Add(this.tab14Button1);
            this.tab14Panel.Controls.Add(this.tab14Button2);
            this.tab14Panel.Controls.Add(this.tab14ListView);
            this.tab14Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab14Panel.Location = new System.Drawing.Point(131, 0);
            this.tab14Panel.Name = "";
            this.tab14Panel.Size = new System.Drawing.Size(670, 507);
            this.tab14Panel.TabIndex = 0;
            this.tab14Panel.TabItem = this.tab14Item;
            // 
            // tab14Button1
            // 
            this.tab14Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab14Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab14Button1.Location = new System.Drawing.Point(39, 474);
            this.tab14Button1.Name = "";
            this.tab14Button1.Size = new System.Drawing.Size(30, 23);
            this.tab14Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab14Button1.TabIndex = 6;
            this.tab14Button1.Text = "";
            this.tab14Button1.Click += new System.EventHandler(this.tab14Button1_Click);
            // 
            // tab14Button2
            // 
            this.tab14Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab14Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab14Button2.Location = new System.Drawing.Point(3, 474);
            this.tab14Button2.Name = "";
            this.tab14Button2.Size = new System.Drawing.Size(30, 23);
            this.tab14Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab14Button2.TabIndex = 5;
            this.tab14Button2.Text = "";
            this.tab14Button2.Click += new System.EventHandler(this.tab14Button2_Click);
            // 
            // tab14ListView
            // 
            this.tab14ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab14ListView.Border.Class = "";
            this.tab14ListView.Border.CornerType = eCornerType.Square;
            this.tab14ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab14ListView.Location = new System.Drawing.Point(3, 3);
            this.tab14ListView.Name = "";
            this.tab14ListView.Size = new System.Drawing.Size(664, 472);
            this.tab14ListView.TabIndex = 4;
            this.tab14ListView.UseCompatibleStateImageBehavior = false;
            // 
            // tab14Item
            // 
            this.tab14Item.AttachedControl = this.tab14Panel;
            this.tab14Item.GlobalItem = false;
            this.tab14Item.Name = "";
            this.tab14Item.Text = "";
            // 
            // tab15Panel
            // 
            this.tab15Panel.Controls.Add(this.tab15Button1);
            this.tab15Panel.Controls.Add(this.tab15Button2);
            this.tab15Panel.Controls.Add(this.tab15ListView);
            this.tab15Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab15Panel.Location = new System.Drawing.Point(131, 0);
            this.tab15Panel.Name = "";
            this.tab15Panel.Size = new System.Drawing.Size(670, 507);
            this.tab15Panel.TabIndex = 0;
            this.tab15Panel.TabItem = this.tab15Item;
            // 
            // tab15Button1
            // 
            this.tab15Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab15Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab15Button1.Location = new System.Drawing.Point(39, 474);
            this.tab15Button1.Name = "";
            this.tab15Button1.Size = new System.Drawing.Size(30, 23);
            this.tab15Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab15Button1.TabIndex = 6;
            this.tab15Button1.Text = "";
            this.tab15Button1.Click += new System.EventHandler(this.tab15Button1_Click);
            // 
            // tab15Button2
            // 
            this.tab15Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab15Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab15Button2.Location = new System.Drawing.Point(3, 474);
            this.tab15Button2.Name = "";
            this.tab15Button2.Size = new System.Drawing.Size(30, 23);
            this.tab15Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab15Button2.TabIndex = 5;
            this.tab15Button2.Text = "";
            this.tab15Button2.Click += new System.EventHandler(this.tab15Button2_Click);
            // 
            // tab15ListView
            // 
            this.tab15ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab15ListView.Border.Class = "";
            this.tab15ListView.Border.CornerType = eCornerType.Square;
            this.tab15ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab15ListView.Location = new System.Drawing.Point(3, 3);
            this.tab15ListView.Name = "";
            this.tab15ListView.Size = new System.Drawing.Size(664, 472);
            this.tab15ListView.TabIndex = 4;
            this.tab15ListView.UseCompatibleStateImageBehavior = false;
            this.tab15ListView.DoubleClick += new System.EventHandler(this.tab15ListView_DoubleClick);
            // 
            // tab15Item
            // 
            this.tab15Item.AttachedControl = this.tab15Panel;
            this.tab15Item.GlobalItem = false;
            this.tab15Item.Name = "";
            this.tab15Item.Text = "";
            // 
            // tab16Panel
            // 
            this.tab16Panel.Controls.Add(this.tab16Button1);
            this.tab16Panel.Controls.Add(this.tab16ListView);
            this.tab16Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab16Panel.Location = new System.Drawing.Point(131, 0);
            this.tab16Panel.Name = "";
            this.tab16Panel.Size = new System.Drawing.Size(670, 507);
            this.tab16Panel.TabIndex = 0;
            this.tab16Panel.TabItem = this.tab16Item;
            // 
            // tab16Button1
            // 
            this.tab16Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab16Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab16Button1.Location = new System.Drawing.Point(5, 474);
            this.tab16Button1.Name = "";
            this.tab16Button1.Size = new System.Drawing.Size(30, 23);
            this.tab16Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab16Button1.TabIndex = 7;
            this.tab16Button1.Text = "";
            this.tab16Button1.Click += new System.EventHandler(this.tab16Button1_Click);
            // 
            // tab16ListView
            // 
            this.tab16ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab16ListView.Border.Class = "";
            this.tab16ListView.Border.CornerType = eCornerType.Square;
            this.tab16ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab16ListView.Location = new System.Drawing.Point(3, 3);
            this.tab16ListView.Name = "";
            this.tab16ListView.Size = new System.Drawing.Size(664, 472);
            this.tab16ListView.TabIndex = 5;
            this.tab16ListView.UseCompatibleStateImageBehavior = false;
            this.tab16ListView.DoubleClick += new System.EventHandler(this.tab16ListView_DoubleClick);
            // 
            // tab16Item
            // 
            this.tab16Item.AttachedControl = this.tab16Panel;
            this.tab16Item.GlobalItem = false;
            this.tab16Item.Name = "";
            this.tab16Item.Text = "";
            // 
            // tab17Panel
            // 
            this.tab17Panel.Controls.Add(this.tab17Button1);
            this.tab17Panel.Controls.Add(this.tab17Button2);
            this.tab17Panel.Controls.Add(this.tab17ListView);
            this.tab17Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab17Panel.Location = new System.Drawing.Point(131, 0);
            this.tab17Panel.Name = "";
            this.tab17Panel.Size = new System.Drawing.Size(670, 507);
            this.tab17Panel.TabIndex = 0;
            this.tab17Panel.TabItem = this.tab17Item;
            // 
            // tab17Button1
            // 
            this.tab17Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab17Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab17Button1.Location = new System.Drawing.Point(39, 475);
            this.tab17Button1.Name = "";
            this.tab17Button1.Size = new System.Drawing.Size(30, 23);
            this.tab17Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab17Button1.TabIndex = 9;
            this.tab17Button1.Text = "";
            this.tab17Button1.Click += new System.EventHandler(this.tab17Button1_Click);
            // 
            // tab17Button2
            // 
            this.tab17Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab17Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab17Button2.Location = new System.Drawing.Point(3, 475);
            this.tab17Button2.Name = "";
            this.tab17Button2.Size = new System.Drawing.Size(30, 23);
            this.tab17Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab17Button2.TabIndex = 8;
            this.tab17Button2.Text = "";
            this.tab17Button2.Click += new System.EventHandler(this.tab17Button2_Click);
            // 
            // tab17ListView
            // 
            this.tab17ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab17ListView.Border.Class = "";
            this.tab17ListView.Border.CornerType = eCornerType.Square;
            this.tab17ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab17ListView.Location = new System.Drawing.Point(3, 3);
            this.tab17ListView.Name = "";
            this.tab17ListView.Size = new System.Drawing.Size(664, 472);
            this.tab17ListView.TabIndex = 7;
            this.tab17ListView.UseCompatibleStateImageBehavior = false;
            this.tab17ListView.DoubleClick += new System.EventHandler(this.tab17ListView_DoubleClick);
            // 
            // tab17Item
            // 
            this.tab17Item.AttachedControl = this.tab17Panel;
            this.tab17Item.GlobalItem = false;
            this.tab17Item.Name = "";
            this.tab17Item.Text = "";
            // 
            // tab18Panel
            // 
            this.tab18Panel.Controls.Add(this.tab18Button1);
            this.tab18Panel.Controls.Add(this.tab18Button2);
            this.tab18Panel.Controls.Add(this.tab18ListView);
            this.tab18Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab18Panel.Location = new System.Drawing.Point(127, 0);
            this.tab18Panel.Name = "";
            this.tab18Panel.Size = new System.Drawing.Size(674, 507);
            this.tab18Panel.TabIndex = 0;
            this.tab18Panel.TabItem = this.tab18Item;
            // 
            // tab18Button1
            // 
            this.tab18Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab18Button1.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab18Button1.Location = new System.Drawing.Point(39, 474);
            this.tab18Button1.Name = "";
            this.tab18Button1.Size = new System.Drawing.Size(30, 23);
            this.tab18Button1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab18Button1.TabIndex = 6;
            this.tab18Button1.Text = "";
            this.tab18Button1.Click += new System.EventHandler(this.tab18Button1_Click);
            // 
            // tab18Button2
            // 
            this.tab18Button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tab18Button2.ColorTable = eButtonColor.OrangeWithBackground;
            this.tab18Button2.Location = new System.Drawing.Point(3, 474);
            this.tab18Button2.Name = "";
            this.tab18Button2.Size = new System.Drawing.Size(30, 23);
            this.tab18Button2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.tab18Button2.TabIndex = 5;
            this.tab18Button2.Text = "";
            this.tab18Button2.Click += new System.EventHandler(this.tab18Button2_Click);
            // 
            // tab18ListView
            // 
            this.tab18ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab18ListView.Border.Class = "";
            this.tab18ListView.Border.CornerType = eCornerType.Square;
            this.tab18ListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.tab18ListView.Location = new System.Drawing.Point(3, 3);
            this.tab18ListView.Name = "";
            this.tab18ListView.Size = new System.Drawing.Size(668, 472);
            this.tab18ListView.TabIndex = 4;
            this.tab18ListView.UseCompatibleStateImageBehavior = false;
            this.tab18ListView.DoubleClick += new System.EventHandler(this.tab18ListView_DoubleClick);
            // 
            // tab18Item
            // 
            this.tab18Item.AttachedControl = this.tab18Panel;
            this.tab18Item.GlobalItem = false;
            this.tab18Item.Name = "";
            this.tab18Item.Text = "";
            // 
            // tab19Panel
            // 
            this.tab19Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab19Panel.Location = new System.Drawing.Point(131, 0);
            this.tab19Panel.Name = "";
            this.tab19Panel.Size = new System.Drawing.Size(670, 507);
            this.tab19Panel.TabIndex = 0;
            this.tab19Panel.TabItem = this.tab19Item;
            // 
            // tab19Item
            // 
            this.tab19Item.AttachedControl = this.tab19Panel;
            this.tab19Item.GlobalItem = false;
            this.tab19Item.Name = "";
            this.tab19Item.Text = "";
            this.tab19Item.GotFocus += new System.EventHandler(this.tab19Item_GotFocus);
            // 
            // tab20Item
            // 
            this.tab20Item.AttachedControl = this.tab20Panel;
            this.tab20Item.GlobalItem = false;
            this.tab20Item.Name = "";
            this.tab20Item.Text = "";
            // 
            // tab20Panel
            // 
            this.tab20Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab20Panel.Location = new System.Drawing.Point(94, 0);
            this.tab20Panel.Name = "";
            this.tab20Panel.Size = new System.Drawing.Size(850, 503);
            this.tab20Panel.TabIndex = 0;
            this.tab20Panel.TabItem = this.tab20Item;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserFolderManagerDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(801, 507);
            this.Controls.Add(this.folderTabControl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.UserFolderManagerDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.folderTabControl)).EndInit();
            this.folderTabControl.ResumeLayout(false);
            this.tab1Panel.ResumeLayout(false);
            this.tab2Panel.ResumeLayout(false);
            this.tab3Panel.ResumeLayout(false);
            this.tab4Panel.ResumeLayout(false);
            this.tab5Panel.ResumeLayout(false);
            this.tab6Panel.ResumeLayout(false);
            this.tab7Panel.ResumeLayout(false);
            this.tab8Panel.ResumeLayout(false);
            this.tab9Panel.ResumeLayout(false);
            this.tab10Panel.ResumeLayout(false);
            this.tab11Panel.ResumeLayout(false);
            this.tab12Panel.ResumeLayout(false);
            this.tab13Panel.ResumeLayout(false);
            this.tab14Panel.ResumeLayout(false);
            this.tab15Panel.ResumeLayout(false);
            this.tab16Panel.ResumeLayout(false);
            this.tab17Panel.ResumeLayout(false);
            this.tab18Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
