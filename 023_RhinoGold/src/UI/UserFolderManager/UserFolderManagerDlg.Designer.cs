using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;

namespace RhinoGold.UI.UserFolderManager
{
    partial class UserFolderManagerDlg
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeControls()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.splitShankFrontPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.patternsButtonA = new DevComponents.DotNetBar.ButtonX();
            this.patternsButtonB = new DevComponents.DotNetBar.ButtonX();
            this.curveFolderView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.splitShankFrontTab = new DevComponents.DotNetBar.SuperTabItem();
            this.splitShankSidePanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.splitShankButtonA = new DevComponents.DotNetBar.ButtonX();
            this.splitShankButtonB = new DevComponents.DotNetBar.ButtonX();
            this.curveFilesView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.splitShankSideTab = new DevComponents.DotNetBar.SuperTabItem();
            this.patternsPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.patternsButtonC = new DevComponents.DotNetBar.ButtonX();
            this.patternsButtonD = new DevComponents.DotNetBar.ButtonX();
            this.patternListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.patternsTab = new DevComponents.DotNetBar.SuperTabItem();
            this.generalPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.defineFolderButton = new DevComponents.DotNetBar.ButtonX();
            this.openFolderButton = new DevComponents.DotNetBar.ButtonX();
            this.resetFolderButton = new DevComponents.DotNetBar.ButtonX();
            this.generalTab = new DevComponents.DotNetBar.SuperTabItem();
            this.bailCurvesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.bailCurvesButtonA = new DevComponents.DotNetBar.ButtonX();
            this.bailCurvesButtonB = new DevComponents.DotNetBar.ButtonX();
            this.bailCurvesList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.bailCurvesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.logosPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.backgroundActionButton = new DevComponents.DotNetBar.ButtonX();
            this.logosList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.logosTab = new DevComponents.DotNetBar.SuperTabItem();
            this.backgroundPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.backgroundButton = new DevComponents.DotNetBar.ButtonX();
            this.backgroundList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.backgroundTab = new DevComponents.DotNetBar.SuperTabItem();
            this.tripodsPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tripodsDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.tripodsAddButton = new DevComponents.DotNetBar.ButtonX();
            this.tripodsList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.tripodsTab = new DevComponents.DotNetBar.SuperTabItem();
            this.millingPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.millingDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.millingAddButton = new DevComponents.DotNetBar.ButtonX();
            this.millingStructuresListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.millingTab = new DevComponents.DotNetBar.SuperTabItem();
            this.baseCurvesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.baseCurvesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.baseCurvesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.baseCurvesListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.baseCurvesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.profilesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.profilesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.profilesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.profilesListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.profilesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.signetTopPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.signetTopDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.signetTopAddButton = new DevComponents.DotNetBar.ButtonX();
            this.signetTopCurvesList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.signetTopTab = new DevComponents.DotNetBar.SuperTabItem();
            this.secondRingPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.sideCurvesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.sideCurvesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.secondRingsListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.secondRingTab = new DevComponents.DotNetBar.SuperTabItem();
            this.texturesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.texturesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.texturesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.texturesListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.texturesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.sideCurvesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.gemTemplatesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.gemTemplatesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.sideCurvesListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.sideCurvesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.userGemsPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.userGemsSelectButton = new DevComponents.DotNetBar.ButtonX();
            this.gemsList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.userGemsTab = new DevComponents.DotNetBar.SuperTabItem();
            this.channelProfilesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.channelProfilesDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.channelProfilesAddButton = new DevComponents.DotNetBar.ButtonX();
            this.channelProfilesList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.channelProfilesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.gemTemplatesPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.secondRingDeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.secondRingAddButton = new DevComponents.DotNetBar.ButtonX();
            this.gemTemplatesListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.gemTemplatesTab = new DevComponents.DotNetBar.SuperTabItem();
            this.curveLibraryPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.curveLibraryTab = new DevComponents.DotNetBar.SuperTabItem();
            this.spacerTab = new DevComponents.DotNetBar.SuperTabItem();
            this.spacerPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.curveImages = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.splitShankFrontPanel.SuspendLayout();
            this.splitShankSidePanel.SuspendLayout();
            this.patternsPanel.SuspendLayout();
            this.generalPanel.SuspendLayout();
            this.bailCurvesPanel.SuspendLayout();
            this.logosPanel.SuspendLayout();
            this.backgroundPanel.SuspendLayout();
            this.tripodsPanel.SuspendLayout();
            this.millingPanel.SuspendLayout();
            this.baseCurvesPanel.SuspendLayout();
            this.profilesPanel.SuspendLayout();
            this.signetTopPanel.SuspendLayout();
            this.secondRingPanel.SuspendLayout();
            this.texturesPanel.SuspendLayout();
            this.sideCurvesPanel.SuspendLayout();
            this.userGemsPanel.SuspendLayout();
            this.channelProfilesPanel.SuspendLayout();
            this.gemTemplatesPanel.SuspendLayout();
            this.SuspendLayout();
            // mainTabControl
            this.mainTabControl.ControlBox.CloseBox.Name = "";
            this.mainTabControl.ControlBox.MenuBox.Name = "";
            this.mainTabControl.ControlBox.Name = "";
            this.mainTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mainTabControl.ControlBox.MenuBox,
            this.mainTabControl.ControlBox.CloseBox});
            this.mainTabControl.Controls.Add(this.generalPanel);
            this.mainTabControl.Controls.Add(this.splitShankFrontPanel);
            this.mainTabControl.Controls.Add(this.splitShankSidePanel);
            this.mainTabControl.Controls.Add(this.patternsPanel);
            this.mainTabControl.Controls.Add(this.bailCurvesPanel);
            this.mainTabControl.Controls.Add(this.logosPanel);
            this.mainTabControl.Controls.Add(this.backgroundPanel);
            this.mainTabControl.Controls.Add(this.tripodsPanel);
            this.mainTabControl.Controls.Add(this.millingPanel);
            this.mainTabControl.Controls.Add(this.baseCurvesPanel);
            this.mainTabControl.Controls.Add(this.profilesPanel);
            this.mainTabControl.Controls.Add(this.signetTopPanel);
            this.mainTabControl.Controls.Add(this.secondRingPanel);
            this.mainTabControl.Controls.Add(this.texturesPanel);
            this.mainTabControl.Controls.Add(this.sideCurvesPanel);
            this.mainTabControl.Controls.Add(this.userGemsPanel);
            this.mainTabControl.Controls.Add(this.channelProfilesPanel);
            this.mainTabControl.Controls.Add(this.gemTemplatesPanel);
            this.mainTabControl.Controls.Add(this.curveLibraryPanel);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = Icons.StringTable2.ReadString(8950);
            this.mainTabControl.ReorderTabsEnabled = true;
            this.mainTabControl.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mainTabControl.SelectedTabIndex = 1;
            this.mainTabControl.Size = new System.Drawing.Size(801, 507);
            this.mainTabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.mainTabControl.TabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.generalTab,
            this.baseCurvesTab,
            this.profilesTab,
            this.channelProfilesTab,
            this.curveLibraryTab,
            this.secondRingTab,
            this.signetTopTab,
            this.sideCurvesTab,
            this.bailCurvesTab,
            this.gemTemplatesTab,
            this.userGemsTab,
            this.texturesTab,
            this.tripodsTab,
            this.millingTab,
            this.logosTab,
            this.backgroundTab,
            this.splitShankFrontTab,
            this.splitShankSideTab,
            this.patternsTab});
            this.mainTabControl.Text = "superTabControl1";
            this.mainTabControl.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.OnTabSelectionChanged);
            // splitShankFrontPanel
            this.splitShankFrontPanel.Controls.Add(this.patternsButtonA);
            this.splitShankFrontPanel.Controls.Add(this.patternsButtonB);
            this.splitShankFrontPanel.Controls.Add(this.curveFolderView);
            this.splitShankFrontPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitShankFrontPanel.Location = new System.Drawing.Point(131, 0);
            this.splitShankFrontPanel.Name = Icons.StringTable2.ReadString(9015);
            this.splitShankFrontPanel.Size = new System.Drawing.Size(670, 507);
            this.splitShankFrontPanel.TabIndex = 0;
            this.splitShankFrontPanel.TabItem = this.splitShankFrontTab;
            // patternsButtonA
            this.patternsButtonA.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.patternsButtonA.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.patternsButtonA.Location = new System.Drawing.Point(39, 475);
            this.patternsButtonA.Name = Icons.StringTable2.ReadString(9058);
            this.patternsButtonA.Size = new System.Drawing.Size(30, 23);
            this.patternsButtonA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.patternsButtonA.TabIndex = 10;
            this.patternsButtonA.Text = "-";
            this.patternsButtonA.Click += new System.EventHandler(this.OnRemoveCurveItems);
            // patternsButtonB
            this.patternsButtonB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.patternsButtonB.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.patternsButtonB.Location = new System.Drawing.Point(3, 475);
            this.patternsButtonB.Name = Icons.StringTable2.ReadString(9115);
            this.patternsButtonB.Size = new System.Drawing.Size(30, 23);
            this.patternsButtonB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.patternsButtonB.TabIndex = 9;
            this.patternsButtonB.Text = "+";
            this.patternsButtonB.Click += new System.EventHandler(this.SplitShankFrontCurvesClick);
            // curveFolderView
            this.curveFolderView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.curveFolderView.Border.Class = "ListViewBorder";
            this.curveFolderView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.curveFolderView.DisabledBackColor = System.Drawing.Color.Empty;
            this.curveFolderView.Location = new System.Drawing.Point(3, 2);
            this.curveFolderView.Name = Icons.StringTable2.ReadString(9166);
            this.curveFolderView.Size = new System.Drawing.Size(664, 472);
            this.curveFolderView.TabIndex = 8;
            this.curveFolderView.UseCompatibleStateImageBehavior = false;
            this.curveFolderView.DoubleClick += new System.EventHandler(this.OnCurveListActivated);
            // splitShankFrontTab
            this.splitShankFrontTab.AttachedControl = this.splitShankFrontPanel;
            this.splitShankFrontTab.GlobalItem = false;
            this.splitShankFrontTab.Name = Icons.StringTable2.ReadString(8521);
            this.splitShankFrontTab.Text = Icons.StringTable2.ReadString(9217);
            // splitShankSidePanel
            this.splitShankSidePanel.Controls.Add(this.splitShankButtonA);
            this.splitShankSidePanel.Controls.Add(this.splitShankButtonB);
            this.splitShankSidePanel.Controls.Add(this.curveFilesView);
            this.splitShankSidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitShankSidePanel.Location = new System.Drawing.Point(131, 0);
            this.splitShankSidePanel.Name = Icons.StringTable2.ReadString(9252);
            this.splitShankSidePanel.Size = new System.Drawing.Size(670, 507);
            this.splitShankSidePanel.TabIndex = 0;
            this.splitShankSidePanel.TabItem = this.splitShankSideTab;
            // splitShankButtonA
            this.splitShankButtonA.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.splitShankButtonA.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.splitShankButtonA.Location = new System.Drawing.Point(40, 478);
            this.splitShankButtonA.Name = Icons.StringTable2.ReadString(9297);
            this.splitShankButtonA.Size = new System.Drawing.Size(30, 23);
            this.splitShankButtonA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.splitShankButtonA.TabIndex = 12;
            this.splitShankButtonA.Text = "-";
            this.splitShankButtonA.Click += new System.EventHandler(this.OnDeleteCurveFiles);
            // splitShankButtonB
            this.splitShankButtonB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.splitShankButtonB.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.splitShankButtonB.Location = new System.Drawing.Point(4, 478);
            this.splitShankButtonB.Name = Icons.StringTable2.ReadString(9352);
            this.splitShankButtonB.Size = new System.Drawing.Size(30, 23);
            this.splitShankButtonB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.splitShankButtonB.TabIndex = 11;
            this.splitShankButtonB.Text = "+";
            this.splitShankButtonB.Click += new System.EventHandler(this.SaveSelectedCurves);
            // curveFilesView
            this.curveFilesView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.curveFilesView.Border.Class = "ListViewBorder";
            this.curveFilesView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.curveFilesView.DisabledBackColor = System.Drawing.Color.Empty;
            this.curveFilesView.Location = new System.Drawing.Point(3, 4);
            this.curveFilesView.Name = Icons.StringTable2.ReadString(9401);
            this.curveFilesView.Size = new System.Drawing.Size(664, 472);
            this.curveFilesView.TabIndex = 8;
            this.curveFilesView.UseCompatibleStateImageBehavior = false;
            this.curveFilesView.DoubleClick += new System.EventHandler(this.OnCurveListAddToDocument);
            // splitShankSideTab
            this.splitShankSideTab.AttachedControl = this.splitShankSidePanel;
            this.splitShankSideTab.GlobalItem = false;
            this.splitShankSideTab.Name = Icons.StringTable2.ReadString(8568);
            this.splitShankSideTab.Text = Icons.StringTable2.ReadString(9450);
            // patternsPanel
            this.patternsPanel.Controls.Add(this.patternsButtonC);
            this.patternsPanel.Controls.Add(this.patternsButtonD);
            this.patternsPanel.Controls.Add(this.patternListView);
            this.patternsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patternsPanel.Location = new System.Drawing.Point(131, 0);
            this.patternsPanel.Name = Icons.StringTable2.ReadString(9483);
            this.patternsPanel.Size = new System.Drawing.Size(670, 507);
            this.patternsPanel.TabIndex = 0;
            this.patternsPanel.TabItem = this.patternsTab;
            // patternsButtonC
            this.patternsButtonC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.patternsButtonC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.patternsButtonC.Location = new System.Drawing.Point(40, 479);
            this.patternsButtonC.Name = Icons.StringTable2.ReadString(9528);
            this.patternsButtonC.Size = new System.Drawing.Size(30, 23);
            this.patternsButtonC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.patternsButtonC.TabIndex = 15;
            this.patternsButtonC.Text = "-";
            this.patternsButtonC.Click += new System.EventHandler(this.OnRemovePatternClick);
            // patternsButtonD
            this.patternsButtonD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.patternsButtonD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.patternsButtonD.Location = new System.Drawing.Point(4, 479);
            this.patternsButtonD.Name = Icons.StringTable2.ReadString(9569);
            this.patternsButtonD.Size = new System.Drawing.Size(30, 23);
            this.patternsButtonD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.patternsButtonD.TabIndex = 14;
            this.patternsButtonD.Text = "+";
            this.patternsButtonD.Click += new System.EventHandler(this.OnSavePatternClick);
            // patternListView
            this.patternListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.patternListView.Border.Class = "ListViewBorder";
            this.patternListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.patternListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.patternListView.Location = new System.Drawing.Point(3, 5);
            this.patternListView.Name = Icons.StringTable2.ReadString(9604);
            this.patternListView.Size = new System.Drawing.Size(664, 472);
            this.patternListView.TabIndex = 13;
            this.patternListView.UseCompatibleStateImageBehavior = false;
            this.patternListView.DoubleClick += new System.EventHandler(this.OnPatternItemActivated);
            // patternsTab
            this.patternsTab.AttachedControl = this.patternsPanel;
            this.patternsTab.GlobalItem = false;
            this.patternsTab.Name = Icons.StringTable2.ReadString(8613);
            this.patternsTab.Text = Icons.StringTable2.ReadString(9641);
            // generalPanel
            this.generalPanel.Controls.Add(this.defineFolderButton);
            this.generalPanel.Controls.Add(this.openFolderButton);
            this.generalPanel.Controls.Add(this.resetFolderButton);
            this.generalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalPanel.Location = new System.Drawing.Point(131, 0);
            this.generalPanel.Name = Icons.StringTable2.ReadString(9658);
            this.generalPanel.Size = new System.Drawing.Size(670, 507);
            this.generalPanel.TabIndex = 1;
            this.generalPanel.TabItem = this.generalTab;
            // defineFolderButton
            this.defineFolderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.defineFolderButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.defineFolderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.defineFolderButton.Location = new System.Drawing.Point(170, 280);
            this.defineFolderButton.Name = Icons.StringTable2.ReadString(9701);
            this.defineFolderButton.Size = new System.Drawing.Size(314, 76);
            this.defineFolderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.defineFolderButton.TabIndex = 2;
            this.defineFolderButton.Text = Icons.StringTable2.ReadString(9740);
            this.defineFolderButton.Click += new System.EventHandler(this.ChooseUserFolderClick);
            // openFolderButton
            this.openFolderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.openFolderButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.openFolderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.openFolderButton.Location = new System.Drawing.Point(170, 190);
            this.openFolderButton.Name = Icons.StringTable2.ReadString(9771);
            this.openFolderButton.Size = new System.Drawing.Size(314, 76);
            this.openFolderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.openFolderButton.TabIndex = 1;
            this.openFolderButton.Text = Icons.StringTable2.ReadString(9812);
            this.openFolderButton.Click += new System.EventHandler(this.RunOtherScriptAndClose);
            // resetFolderButton
            this.resetFolderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.resetFolderButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.resetFolderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.resetFolderButton.Location = new System.Drawing.Point(170, 101);
            this.resetFolderButton.Name = Icons.StringTable2.ReadString(9845);
            this.resetFolderButton.Size = new System.Drawing.Size(314, 76);
            this.resetFolderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resetFolderButton.TabIndex = 0;
            this.resetFolderButton.Text = Icons.StringTable2.ReadString(9888);
            this.resetFolderButton.Click += new System.EventHandler(this.RunScriptAndClose);
            // generalTab
            this.generalTab.AttachedControl = this.generalPanel;
            this.generalTab.GlobalItem = false;
            this.generalTab.Name = Icons.StringTable2.ReadString(9923);
            this.generalTab.Text = Icons.StringTable2.ReadString(7596);
            // bailCurvesPanel
            this.bailCurvesPanel.Controls.Add(this.bailCurvesButtonA);
            this.bailCurvesPanel.Controls.Add(this.bailCurvesButtonB);
            this.bailCurvesPanel.Controls.Add(this.bailCurvesList);
            this.bailCurvesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bailCurvesPanel.Location = new System.Drawing.Point(131, 0);
            this.bailCurvesPanel.Name = Icons.StringTable2.ReadString(9954);
            this.bailCurvesPanel.Size = new System.Drawing.Size(670, 507);
            this.bailCurvesPanel.TabIndex = 0;
            this.bailCurvesPanel.TabItem = this.bailCurvesTab;
            // bailCurvesButtonA
            this.bailCurvesButtonA.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bailCurvesButtonA.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bailCurvesButtonA.Location = new System.Drawing.Point(39, 475);
            this.bailCurvesButtonA.Name = Icons.StringTable2.ReadString(7463);
            this.bailCurvesButtonA.Size = new System.Drawing.Size(30, 23);
            this.bailCurvesButtonA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bailCurvesButtonA.TabIndex = 9;
            this.bailCurvesButtonA.Text = "-";
            this.bailCurvesButtonA.Click += new System.EventHandler(this.DeleteBailCurvesClick);
            // bailCurvesButtonB
            this.bailCurvesButtonB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bailCurvesButtonB.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bailCurvesButtonB.Location = new System.Drawing.Point(3, 475);
            this.bailCurvesButtonB.Name = Icons.StringTable2.ReadString(7513);
            this.bailCurvesButtonB.Size = new System.Drawing.Size(30, 23);
            this.bailCurvesButtonB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bailCurvesButtonB.TabIndex = 8;
            this.bailCurvesButtonB.Text = "+";
            this.bailCurvesButtonB.Click += new System.EventHandler(this.AddBailCurvesClick);
            // bailCurvesList
            this.bailCurvesList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.bailCurvesList.Border.Class = "ListViewBorder";
            this.bailCurvesList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bailCurvesList.DisabledBackColor = System.Drawing.Color.Empty;
            this.bailCurvesList.Location = new System.Drawing.Point(3, 4);
            this.bailCurvesList.Name = Icons.StringTable2.ReadString(9999);
            this.bailCurvesList.Size = new System.Drawing.Size(664, 472);
            this.bailCurvesList.TabIndex = 7;
            this.bailCurvesList.UseCompatibleStateImageBehavior = false;
            this.bailCurvesList.DoubleClick += new System.EventHandler(this.InsertBailCurve);
            // bailCurvesTab
            this.bailCurvesTab.AttachedControl = this.bailCurvesPanel;
            this.bailCurvesTab.GlobalItem = false;
            this.bailCurvesTab.Name = Icons.StringTable2.ReadString(8371);
            this.bailCurvesTab.Text = Icons.StringTable2.ReadString(10036);
            // logosPanel
            this.logosPanel.Controls.Add(this.backgroundActionButton);
            this.logosPanel.Controls.Add(this.logosList);
            this.logosPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logosPanel.Location = new System.Drawing.Point(131, 0);
            this.logosPanel.Name = Icons.StringTable2.ReadString(10059);
            this.logosPanel.Size = new System.Drawing.Size(670, 507);
            this.logosPanel.TabIndex = 0;
            this.logosPanel.TabItem = this.logosTab;
            // backgroundActionButton
            this.backgroundActionButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.backgroundActionButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.backgroundActionButton.Location = new System.Drawing.Point(5, 475);
            this.backgroundActionButton.Name = Icons.StringTable2.ReadString(10104);
            this.backgroundActionButton.Size = new System.Drawing.Size(30, 23);
            this.backgroundActionButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backgroundActionButton.TabIndex = 9;
            this.backgroundActionButton.Text = "-";
            this.backgroundActionButton.Click += new System.EventHandler(this.DeleteUserFilesClick);
            // logosList
            this.logosList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.logosList.Border.Class = "ListViewBorder";
            this.logosList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logosList.DisabledBackColor = System.Drawing.Color.Empty;
            this.logosList.Location = new System.Drawing.Point(3, 4);
            this.logosList.Name = Icons.StringTable2.ReadString(10139);
            this.logosList.Size = new System.Drawing.Size(664, 472);
            this.logosList.TabIndex = 8;
            this.logosList.UseCompatibleStateImageBehavior = false;
            // logosTab
            this.logosTab.AttachedControl = this.logosPanel;
            this.logosTab.GlobalItem = false;
            this.logosTab.Name = Icons.StringTable2.ReadString(8447);
            this.logosTab.Text = Icons.StringTable2.ReadString(10170);
            // backgroundPanel
            this.backgroundPanel.Controls.Add(this.backgroundButton);
            this.backgroundPanel.Controls.Add(this.backgroundList);
            this.backgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backgroundPanel.Location = new System.Drawing.Point(131, 0);
            this.backgroundPanel.Name = Icons.StringTable2.ReadString(10193);
            this.backgroundPanel.Size = new System.Drawing.Size(670, 507);
            this.backgroundPanel.TabIndex = 0;
            this.backgroundPanel.TabItem = this.backgroundTab;
            // backgroundButton
            this.backgroundButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.backgroundButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.backgroundButton.Location = new System.Drawing.Point(4, 475);
            this.backgroundButton.Name = Icons.StringTable2.ReadString(10238);
            this.backgroundButton.Size = new System.Drawing.Size(30, 23);
            this.backgroundButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backgroundButton.TabIndex = 9;
            this.backgroundButton.Text = "-";
            this.backgroundButton.Click += new System.EventHandler(this.ConfirmDeleteUserFilesClick);
            // backgroundList
            this.backgroundList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.backgroundList.Border.Class = "ListViewBorder";
            this.backgroundList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.backgroundList.DisabledBackColor = System.Drawing.Color.Empty;
            this.backgroundList.Location = new System.Drawing.Point(2, 4);
            this.backgroundList.Name = Icons.StringTable2.ReadString(10273);
            this.backgroundList.Size = new System.Drawing.Size(667, 472);
            this.backgroundList.TabIndex = 8;
            this.backgroundList.UseCompatibleStateImageBehavior = false;
            // backgroundTab
            this.backgroundTab.AttachedControl = this.backgroundPanel;
            this.backgroundTab.GlobalItem = false;
            this.backgroundTab.Name = Icons.StringTable2.ReadString(8484);
            this.backgroundTab.Text = Icons.StringTable2.ReadString(10302);
            // tripodsPanel
            this.tripodsPanel.Controls.Add(this.tripodsDeleteButton);
            this.tripodsPanel.Controls.Add(this.tripodsAddButton);
            this.tripodsPanel.Controls.Add(this.tripodsList);
            this.tripodsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tripodsPanel.Location = new System.Drawing.Point(131, 0);
            this.tripodsPanel.Name = Icons.StringTable2.ReadString(10337);
            this.tripodsPanel.Size = new System.Drawing.Size(670, 507);
            this.tripodsPanel.TabIndex = 0;
            this.tripodsPanel.TabItem = this.tripodsTab;
            // tripodsDeleteButton
            this.tripodsDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tripodsDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.tripodsDeleteButton.Location = new System.Drawing.Point(39, 474);
            this.tripodsDeleteButton.Name = Icons.StringTable2.ReadString(10380);
            this.tripodsDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.tripodsDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tripodsDeleteButton.TabIndex = 6;
            this.tripodsDeleteButton.Text = "-";
            this.tripodsDeleteButton.Click += new System.EventHandler(this.DeleteTripods);
            // tripodsAddButton
            this.tripodsAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tripodsAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.tripodsAddButton.Location = new System.Drawing.Point(3, 474);
            this.tripodsAddButton.Name = Icons.StringTable2.ReadString(10419);
            this.tripodsAddButton.Size = new System.Drawing.Size(30, 23);
            this.tripodsAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tripodsAddButton.TabIndex = 5;
            this.tripodsAddButton.Text = "+";
            this.tripodsAddButton.Click += new System.EventHandler(this.AddTripodFile);
            // tripodsList
            this.tripodsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tripodsList.Border.Class = "ListViewBorder";
            this.tripodsList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tripodsList.DisabledBackColor = System.Drawing.Color.Empty;
            this.tripodsList.Location = new System.Drawing.Point(3, 3);
            this.tripodsList.Name = Icons.StringTable2.ReadString(10452);
            this.tripodsList.Size = new System.Drawing.Size(664, 472);
            this.tripodsList.TabIndex = 2;
            this.tripodsList.UseCompatibleStateImageBehavior = false;
            this.tripodsList.DoubleClick += new System.EventHandler(this.InsertTripodMesh);
            // tripodsTab
            this.tripodsTab.AttachedControl = this.tripodsPanel;
            this.tripodsTab.GlobalItem = false;
            this.tripodsTab.Name = Icons.StringTable2.ReadString(8083);
            this.tripodsTab.Text = Icons.StringTable2.ReadString(7812);
            // millingPanel
            this.millingPanel.Controls.Add(this.millingDeleteButton);
            this.millingPanel.Controls.Add(this.millingAddButton);
            this.millingPanel.Controls.Add(this.millingStructuresListView);
            this.millingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.millingPanel.Location = new System.Drawing.Point(131, 0);
            this.millingPanel.Name = Icons.StringTable2.ReadString(10487);
            this.millingPanel.Size = new System.Drawing.Size(670, 507);
            this.millingPanel.TabIndex = 0;
            this.millingPanel.TabItem = this.millingTab;
            // millingDeleteButton
            this.millingDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.millingDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.millingDeleteButton.Location = new System.Drawing.Point(39, 475);
            this.millingDeleteButton.Name = Icons.StringTable2.ReadString(10532);
            this.millingDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.millingDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.millingDeleteButton.TabIndex = 9;
            this.millingDeleteButton.Text = "-";
            this.millingDeleteButton.Click += new System.EventHandler(this.DeleteMillingStructuresClick);
            // millingAddButton
            this.millingAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.millingAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.millingAddButton.Location = new System.Drawing.Point(3, 475);
            this.millingAddButton.Name = Icons.StringTable2.ReadString(10573);
            this.millingAddButton.Size = new System.Drawing.Size(30, 23);
            this.millingAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.millingAddButton.TabIndex = 8;
            this.millingAddButton.Text = "+";
            this.millingAddButton.Click += new System.EventHandler(this.AddMillingFileClick);
            // millingStructuresListView
            this.millingStructuresListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.millingStructuresListView.Border.Class = "ListViewBorder";
            this.millingStructuresListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.millingStructuresListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.millingStructuresListView.Location = new System.Drawing.Point(3, 4);
            this.millingStructuresListView.Name = Icons.StringTable2.ReadString(10608);
            this.millingStructuresListView.Size = new System.Drawing.Size(664, 472);
            this.millingStructuresListView.TabIndex = 7;
            this.millingStructuresListView.UseCompatibleStateImageBehavior = false;
            this.millingStructuresListView.DoubleClick += new System.EventHandler(this.RunMillingStructure);
            // millingTab
            this.millingTab.AttachedControl = this.millingPanel;
            this.millingTab.GlobalItem = false;
            this.millingTab.Name = Icons.StringTable2.ReadString(8416);
            this.millingTab.Text = Icons.StringTable2.ReadString(10643);
            // baseCurvesPanel
            this.baseCurvesPanel.Controls.Add(this.baseCurvesDeleteButton);
            this.baseCurvesPanel.Controls.Add(this.baseCurvesAddButton);
            this.baseCurvesPanel.Controls.Add(this.baseCurvesListView);
            this.baseCurvesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCurvesPanel.Location = new System.Drawing.Point(131, 0);
            this.baseCurvesPanel.Name = Icons.StringTable2.ReadString(10680);
            this.baseCurvesPanel.Size = new System.Drawing.Size(670, 507);
            this.baseCurvesPanel.TabIndex = 1;
            this.baseCurvesPanel.TabItem = this.baseCurvesTab;
            // baseCurvesDeleteButton
            this.baseCurvesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.baseCurvesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.baseCurvesDeleteButton.Location = new System.Drawing.Point(39, 475);
            this.baseCurvesDeleteButton.Name = Icons.StringTable2.ReadString(10723);
            this.baseCurvesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.baseCurvesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseCurvesDeleteButton.TabIndex = 4;
            this.baseCurvesDeleteButton.Text = "-";
            this.baseCurvesDeleteButton.Click += new System.EventHandler(this.DeleteBaseCurves);
            // baseCurvesAddButton
            this.baseCurvesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.baseCurvesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.baseCurvesAddButton.Location = new System.Drawing.Point(3, 475);
            this.baseCurvesAddButton.Name = Icons.StringTable2.ReadString(10768);
            this.baseCurvesAddButton.Size = new System.Drawing.Size(30, 23);
            this.baseCurvesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseCurvesAddButton.TabIndex = 3;
            this.baseCurvesAddButton.Text = "+";
            this.baseCurvesAddButton.Click += new System.EventHandler(this.CreateBaseCurvesFromClosedCurves);
            // baseCurvesListView
            this.baseCurvesListView.AllowDrop = true;
            this.baseCurvesListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.baseCurvesListView.Border.Class = "ListViewBorder";
            this.baseCurvesListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.baseCurvesListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.baseCurvesListView.Location = new System.Drawing.Point(3, 3);
            this.baseCurvesListView.Name = Icons.StringTable2.ReadString(4648);
            this.baseCurvesListView.Size = new System.Drawing.Size(664, 472);
            this.baseCurvesListView.TabIndex = 1;
            this.baseCurvesListView.UseCompatibleStateImageBehavior = false;
            this.baseCurvesListView.DoubleClick += new System.EventHandler(this.OnBaseCurveSelectionChanged);
            // baseCurvesTab
            this.baseCurvesTab.AttachedControl = this.baseCurvesPanel;
            this.baseCurvesTab.GlobalItem = false;
            this.baseCurvesTab.Name = Icons.StringTable2.ReadString(8046);
            this.baseCurvesTab.Text = Icons.StringTable2.ReadString(10807);
            // profilesPanel
            this.profilesPanel.Controls.Add(this.profilesDeleteButton);
            this.profilesPanel.Controls.Add(this.profilesAddButton);
            this.profilesPanel.Controls.Add(this.profilesListView);
            this.profilesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesPanel.Location = new System.Drawing.Point(131, 0);
            this.profilesPanel.Name = Icons.StringTable2.ReadString(10830);
            this.profilesPanel.Size = new System.Drawing.Size(670, 507);
            this.profilesPanel.TabIndex = 0;
            this.profilesPanel.TabItem = this.profilesTab;
            // profilesDeleteButton
            this.profilesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.profilesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.profilesDeleteButton.Location = new System.Drawing.Point(39, 475);
            this.profilesDeleteButton.Name = Icons.StringTable2.ReadString(10873);
            this.profilesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.profilesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.profilesDeleteButton.TabIndex = 2;
            this.profilesDeleteButton.Text = "-";
            this.profilesDeleteButton.Click += new System.EventHandler(this.DeleteProfiles);
            // profilesAddButton
            this.profilesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.profilesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.profilesAddButton.Location = new System.Drawing.Point(3, 475);
            this.profilesAddButton.Name = Icons.StringTable2.ReadString(10914);
            this.profilesAddButton.Size = new System.Drawing.Size(30, 23);
            this.profilesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.profilesAddButton.TabIndex = 1;
            this.profilesAddButton.Text = "+";
            this.profilesAddButton.Click += new System.EventHandler(this.CreateProfilesFromOpenCurves);
            // profilesListView
            this.profilesListView.AllowDrop = true;
            this.profilesListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.profilesListView.Border.Class = "ListViewBorder";
            this.profilesListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.profilesListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.profilesListView.Location = new System.Drawing.Point(3, 3);
            this.profilesListView.Name = Icons.StringTable2.ReadString(4114);
            this.profilesListView.Size = new System.Drawing.Size(664, 472);
            this.profilesListView.TabIndex = 0;
            this.profilesListView.UseCompatibleStateImageBehavior = false;
            this.profilesListView.DoubleClick += new System.EventHandler(this.OnProfileSelectionChanged);
            // profilesTab
            this.profilesTab.AttachedControl = this.profilesPanel;
            this.profilesTab.GlobalItem = false;
            this.profilesTab.Name = Icons.StringTable2.ReadString(8013);
            this.profilesTab.Text = Icons.StringTable2.ReadString(7611);
            // signetTopPanel
            this.signetTopPanel.Controls.Add(this.signetTopDeleteButton);
            this.signetTopPanel.Controls.Add(this.signetTopAddButton);
            this.signetTopPanel.Controls.Add(this.signetTopCurvesList);
            this.signetTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.signetTopPanel.Location = new System.Drawing.Point(131, 0);
            this.signetTopPanel.Name = Icons.StringTable2.ReadString(10949);
            this.signetTopPanel.Size = new System.Drawing.Size(670, 507);
            this.signetTopPanel.TabIndex = 2;
            this.signetTopPanel.TabItem = this.signetTopTab;
            // signetTopDeleteButton
            this.signetTopDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.signetTopDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.signetTopDeleteButton.Location = new System.Drawing.Point(39, 474);
            this.signetTopDeleteButton.Name = Icons.StringTable2.ReadString(10994);
            this.signetTopDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.signetTopDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.signetTopDeleteButton.TabIndex = 6;
            this.signetTopDeleteButton.Text = "-";
            this.signetTopDeleteButton.Click += new System.EventHandler(this.DeleteSignetTopCurvesClick);
            // signetTopAddButton
            this.signetTopAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.signetTopAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.signetTopAddButton.Location = new System.Drawing.Point(3, 474);
            this.signetTopAddButton.Name = Icons.StringTable2.ReadString(11051);
            this.signetTopAddButton.Size = new System.Drawing.Size(30, 23);
            this.signetTopAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.signetTopAddButton.TabIndex = 5;
            this.signetTopAddButton.Text = "+";
            this.signetTopAddButton.Click += new System.EventHandler(this.AddSignetTopCurvesClick);
            // signetTopCurvesList
            this.signetTopCurvesList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.signetTopCurvesList.Border.Class = "ListViewBorder";
            this.signetTopCurvesList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.signetTopCurvesList.DisabledBackColor = System.Drawing.Color.Empty;
            this.signetTopCurvesList.Location = new System.Drawing.Point(3, 3);
            this.signetTopCurvesList.Name = Icons.StringTable2.ReadString(4493);
            this.signetTopCurvesList.Size = new System.Drawing.Size(664, 472);
            this.signetTopCurvesList.TabIndex = 2;
            this.signetTopCurvesList.UseCompatibleStateImageBehavior = false;
            this.signetTopCurvesList.DoubleClick += new System.EventHandler(this.InsertSignetTopCurve);
            // signetTopTab
            this.signetTopTab.AttachedControl = this.signetTopPanel;
            this.signetTopTab.GlobalItem = false;
            this.signetTopTab.Name = Icons.StringTable2.ReadString(8324);
            this.signetTopTab.Text = Icons.StringTable2.ReadString(11102);
            // secondRingPanel
            this.secondRingPanel.Controls.Add(this.sideCurvesDeleteButton);
            this.secondRingPanel.Controls.Add(this.sideCurvesAddButton);
            this.secondRingPanel.Controls.Add(this.secondRingsListView);
            this.secondRingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondRingPanel.Location = new System.Drawing.Point(131, 0);
            this.secondRingPanel.Name = Icons.StringTable2.ReadString(11137);
            this.secondRingPanel.Size = new System.Drawing.Size(670, 507);
            this.secondRingPanel.TabIndex = 0;
            this.secondRingPanel.TabItem = this.secondRingTab;
            // sideCurvesDeleteButton
            this.sideCurvesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.sideCurvesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.sideCurvesDeleteButton.Location = new System.Drawing.Point(39, 475);
            this.sideCurvesDeleteButton.Name = Icons.StringTable2.ReadString(11180);
            this.sideCurvesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.sideCurvesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sideCurvesDeleteButton.TabIndex = 6;
            this.sideCurvesDeleteButton.Text = "-";
            this.sideCurvesDeleteButton.Click += new System.EventHandler(this.DeleteSecondRings);
            // sideCurvesAddButton
            this.sideCurvesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.sideCurvesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.sideCurvesAddButton.Location = new System.Drawing.Point(3, 475);
            this.sideCurvesAddButton.Name = Icons.StringTable2.ReadString(11227);
            this.sideCurvesAddButton.Size = new System.Drawing.Size(30, 23);
            this.sideCurvesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sideCurvesAddButton.TabIndex = 5;
            this.sideCurvesAddButton.Text = "+";
            this.sideCurvesAddButton.Click += new System.EventHandler(this.CreateSecondRings);
            // secondRingsListView
            this.secondRingsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.secondRingsListView.Border.Class = "ListViewBorder";
            this.secondRingsListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.secondRingsListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.secondRingsListView.Location = new System.Drawing.Point(0, 3);
            this.secondRingsListView.Name = Icons.StringTable2.ReadString(11268);
            this.secondRingsListView.Size = new System.Drawing.Size(667, 472);
            this.secondRingsListView.TabIndex = 4;
            this.secondRingsListView.UseCompatibleStateImageBehavior = false;
            this.secondRingsListView.DoubleClick += new System.EventHandler(this.InsertSecondRing);
            // secondRingTab
            this.secondRingTab.AttachedControl = this.secondRingPanel;
            this.secondRingTab.GlobalItem = false;
            this.secondRingTab.Name = Icons.StringTable2.ReadString(8287);
            this.secondRingTab.Text = Icons.StringTable2.ReadString(11309);
            // texturesPanel
            this.texturesPanel.Controls.Add(this.texturesDeleteButton);
            this.texturesPanel.Controls.Add(this.texturesAddButton);
            this.texturesPanel.Controls.Add(this.texturesListView);
            this.texturesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.texturesPanel.Location = new System.Drawing.Point(131, 0);
            this.texturesPanel.Name = Icons.StringTable2.ReadString(11344);
            this.texturesPanel.Size = new System.Drawing.Size(670, 507);
            this.texturesPanel.TabIndex = 0;
            this.texturesPanel.TabItem = this.texturesTab;
            // texturesDeleteButton
            this.texturesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.texturesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.texturesDeleteButton.Location = new System.Drawing.Point(39, 474);
            this.texturesDeleteButton.Name = Icons.StringTable2.ReadString(11387);
            this.texturesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.texturesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.texturesDeleteButton.TabIndex = 6;
            this.texturesDeleteButton.Text = "-";
            this.texturesDeleteButton.Click += new System.EventHandler(this.DeleteTextures);
            // texturesAddButton
            this.texturesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.texturesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.texturesAddButton.Location = new System.Drawing.Point(3, 474);
            this.texturesAddButton.Name = Icons.StringTable2.ReadString(11430);
            this.texturesAddButton.Size = new System.Drawing.Size(30, 23);
            this.texturesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.texturesAddButton.TabIndex = 5;
            this.texturesAddButton.Text = "+";
            this.texturesAddButton.Click += new System.EventHandler(this.AddTextureFile);
            // texturesListView
            this.texturesListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.texturesListView.Border.Class = "ListViewBorder";
            this.texturesListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.texturesListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.texturesListView.Location = new System.Drawing.Point(3, 3);
            this.texturesListView.Name = Icons.StringTable2.ReadString(11467);
            this.texturesListView.Size = new System.Drawing.Size(664, 472);
            this.texturesListView.TabIndex = 4;
            this.texturesListView.UseCompatibleStateImageBehavior = false;
            // texturesTab
            this.texturesTab.AttachedControl = this.texturesPanel;
            this.texturesTab.GlobalItem = false;
            this.texturesTab.Name = Icons.StringTable2.ReadString(8143);
            this.texturesTab.Text = Icons.StringTable2.ReadString(7795);
            // sideCurvesPanel
            this.sideCurvesPanel.Controls.Add(this.gemTemplatesDeleteButton);
            this.sideCurvesPanel.Controls.Add(this.gemTemplatesAddButton);
            this.sideCurvesPanel.Controls.Add(this.sideCurvesListView);
            this.sideCurvesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideCurvesPanel.Location = new System.Drawing.Point(131, 0);
            this.sideCurvesPanel.Name = Icons.StringTable2.ReadString(11504);
            this.sideCurvesPanel.Size = new System.Drawing.Size(670, 507);
            this.sideCurvesPanel.TabIndex = 0;
            this.sideCurvesPanel.TabItem = this.sideCurvesTab;
            // gemTemplatesDeleteButton
            this.gemTemplatesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.gemTemplatesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.gemTemplatesDeleteButton.Location = new System.Drawing.Point(39, 474);
            this.gemTemplatesDeleteButton.Name = Icons.StringTable2.ReadString(11547);
            this.gemTemplatesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.gemTemplatesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gemTemplatesDeleteButton.TabIndex = 6;
            this.gemTemplatesDeleteButton.Text = "-";
            this.gemTemplatesDeleteButton.Click += new System.EventHandler(this.DeleteSideCurves);
            // gemTemplatesAddButton
            this.gemTemplatesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.gemTemplatesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.gemTemplatesAddButton.Location = new System.Drawing.Point(3, 474);
            this.gemTemplatesAddButton.Name = Icons.StringTable2.ReadString(11594);
            this.gemTemplatesAddButton.Size = new System.Drawing.Size(30, 23);
            this.gemTemplatesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gemTemplatesAddButton.TabIndex = 5;
            this.gemTemplatesAddButton.Text = "+";
            this.gemTemplatesAddButton.Click += new System.EventHandler(this.CreateSideCurves);
            // sideCurvesListView
            this.sideCurvesListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sideCurvesListView.Border.Class = "ListViewBorder";
            this.sideCurvesListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sideCurvesListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.sideCurvesListView.Location = new System.Drawing.Point(3, 3);
            this.sideCurvesListView.Name = Icons.StringTable2.ReadString(4368);
            this.sideCurvesListView.Size = new System.Drawing.Size(664, 472);
            this.sideCurvesListView.TabIndex = 4;
            this.sideCurvesListView.UseCompatibleStateImageBehavior = false;
            this.sideCurvesListView.DoubleClick += new System.EventHandler(this.InsertSideCurve);
            // sideCurvesTab
            this.sideCurvesTab.AttachedControl = this.sideCurvesPanel;
            this.sideCurvesTab.GlobalItem = false;
            this.sideCurvesTab.Name = Icons.StringTable2.ReadString(8250);
            this.sideCurvesTab.Text = Icons.StringTable2.ReadString(11635);
            // userGemsPanel
            this.userGemsPanel.Controls.Add(this.userGemsSelectButton);
            this.userGemsPanel.Controls.Add(this.gemsList);
            this.userGemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userGemsPanel.Location = new System.Drawing.Point(131, 0);
            this.userGemsPanel.Name = Icons.StringTable2.ReadString(11658);
            this.userGemsPanel.Size = new System.Drawing.Size(670, 507);
            this.userGemsPanel.TabIndex = 0;
            this.userGemsPanel.TabItem = this.userGemsTab;
            // userGemsSelectButton
            this.userGemsSelectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.userGemsSelectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.userGemsSelectButton.Location = new System.Drawing.Point(5, 474);
            this.userGemsSelectButton.Name = Icons.StringTable2.ReadString(11703);
            this.userGemsSelectButton.Size = new System.Drawing.Size(30, 23);
            this.userGemsSelectButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.userGemsSelectButton.TabIndex = 7;
            this.userGemsSelectButton.Text = "-";
            this.userGemsSelectButton.Click += new System.EventHandler(this.DeleteUserGems);
            // gemsList
            this.gemsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gemsList.Border.Class = "ListViewBorder";
            this.gemsList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemsList.DisabledBackColor = System.Drawing.Color.Empty;
            this.gemsList.Location = new System.Drawing.Point(3, 3);
            this.gemsList.Name = Icons.StringTable2.ReadString(11746);
            this.gemsList.Size = new System.Drawing.Size(664, 472);
            this.gemsList.TabIndex = 5;
            this.gemsList.UseCompatibleStateImageBehavior = false;
            this.gemsList.DoubleClick += new System.EventHandler(this.InsertGemsClick);
            // userGemsTab
            this.userGemsTab.AttachedControl = this.userGemsPanel;
            this.userGemsTab.GlobalItem = false;
            this.userGemsTab.Name = Icons.StringTable2.ReadString(8217);
            this.userGemsTab.Text = Icons.StringTable2.ReadString(11783);
            // channelProfilesPanel
            this.channelProfilesPanel.Controls.Add(this.channelProfilesDeleteButton);
            this.channelProfilesPanel.Controls.Add(this.channelProfilesAddButton);
            this.channelProfilesPanel.Controls.Add(this.channelProfilesList);
            this.channelProfilesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelProfilesPanel.Location = new System.Drawing.Point(131, 0);
            this.channelProfilesPanel.Name = Icons.StringTable2.ReadString(11802);
            this.channelProfilesPanel.Size = new System.Drawing.Size(670, 507);
            this.channelProfilesPanel.TabIndex = 0;
            this.channelProfilesPanel.TabItem = this.channelProfilesTab;
            // channelProfilesDeleteButton
            this.channelProfilesDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.channelProfilesDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.channelProfilesDeleteButton.Location = new System.Drawing.Point(39, 475);
            this.channelProfilesDeleteButton.Name = Icons.StringTable2.ReadString(11847);
            this.channelProfilesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.channelProfilesDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.channelProfilesDeleteButton.TabIndex = 9;
            this.channelProfilesDeleteButton.Text = "-";
            this.channelProfilesDeleteButton.Click += new System.EventHandler(this.DeleteChannelProfilesClick);
            // channelProfilesAddButton
            this.channelProfilesAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.channelProfilesAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.channelProfilesAddButton.Location = new System.Drawing.Point(3, 475);
            this.channelProfilesAddButton.Name = Icons.StringTable2.ReadString(11902);
            this.channelProfilesAddButton.Size = new System.Drawing.Size(30, 23);
            this.channelProfilesAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.channelProfilesAddButton.TabIndex = 8;
            this.channelProfilesAddButton.Text = "+";
            this.channelProfilesAddButton.Click += new System.EventHandler(this.AddChannelProfilesClick);
            // channelProfilesList
            this.channelProfilesList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.channelProfilesList.Border.Class = "ListViewBorder";
            this.channelProfilesList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.channelProfilesList.DisabledBackColor = System.Drawing.Color.Empty;
            this.channelProfilesList.Location = new System.Drawing.Point(3, 3);
            this.channelProfilesList.Name = Icons.StringTable2.ReadString(11951);
            this.channelProfilesList.Size = new System.Drawing.Size(664, 472);
            this.channelProfilesList.TabIndex = 7;
            this.channelProfilesList.UseCompatibleStateImageBehavior = false;
            this.channelProfilesList.DoubleClick += new System.EventHandler(this.InsertChannelProfile);
            // channelProfilesTab
            this.channelProfilesTab.AttachedControl = this.channelProfilesPanel;
            this.channelProfilesTab.GlobalItem = false;
            this.channelProfilesTab.Name = Icons.StringTable2.ReadString(8112);
            this.channelProfilesTab.Text = Icons.StringTable2.ReadString(11986);
            // gemTemplatesPanel
            this.gemTemplatesPanel.Controls.Add(this.secondRingDeleteButton);
            this.gemTemplatesPanel.Controls.Add(this.secondRingAddButton);
            this.gemTemplatesPanel.Controls.Add(this.gemTemplatesListView);
            this.gemTemplatesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemTemplatesPanel.Location = new System.Drawing.Point(127, 0);
            this.gemTemplatesPanel.Name = Icons.StringTable2.ReadString(12019);
            this.gemTemplatesPanel.Size = new System.Drawing.Size(674, 507);
            this.gemTemplatesPanel.TabIndex = 0;
            this.gemTemplatesPanel.TabItem = this.gemTemplatesTab;
            // secondRingDeleteButton
            this.secondRingDeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.secondRingDeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.secondRingDeleteButton.Location = new System.Drawing.Point(39, 474);
            this.secondRingDeleteButton.Name = Icons.StringTable2.ReadString(12064);
            this.secondRingDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.secondRingDeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.secondRingDeleteButton.TabIndex = 6;
            this.secondRingDeleteButton.Text = "-";
            this.secondRingDeleteButton.Click += new System.EventHandler(this.DeleteGemTemplates);
            // secondRingAddButton
            this.secondRingAddButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.secondRingAddButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.secondRingAddButton.Location = new System.Drawing.Point(3, 474);
            this.secondRingAddButton.Name = Icons.StringTable2.ReadString(12113);
            this.secondRingAddButton.Size = new System.Drawing.Size(30, 23);
            this.secondRingAddButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.secondRingAddButton.TabIndex = 5;
            this.secondRingAddButton.Text = "+";
            this.secondRingAddButton.Click += new System.EventHandler(this.AddGemTemplateFile);
            // gemTemplatesListView
            this.gemTemplatesListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gemTemplatesListView.Border.Class = "ListViewBorder";
            this.gemTemplatesListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemTemplatesListView.DisabledBackColor = System.Drawing.Color.Empty;
            this.gemTemplatesListView.Location = new System.Drawing.Point(3, 3);
            this.gemTemplatesListView.Name = Icons.StringTable2.ReadString(12156);
            this.gemTemplatesListView.Size = new System.Drawing.Size(668, 472);
            this.gemTemplatesListView.TabIndex = 4;
            this.gemTemplatesListView.UseCompatibleStateImageBehavior = false;
            this.gemTemplatesListView.DoubleClick += new System.EventHandler(this.InsertGemTemplatesClick);
            // gemTemplatesTab
            this.gemTemplatesTab.AttachedControl = this.gemTemplatesPanel;
            this.gemTemplatesTab.GlobalItem = false;
            this.gemTemplatesTab.Name = Icons.StringTable2.ReadString(8176);
            this.gemTemplatesTab.Text = Icons.StringTable2.ReadString(12201);
            // curveLibraryPanel
            this.curveLibraryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curveLibraryPanel.Location = new System.Drawing.Point(131, 0);
            this.curveLibraryPanel.Name = Icons.StringTable2.ReadString(12228);
            this.curveLibraryPanel.Size = new System.Drawing.Size(670, 507);
            this.curveLibraryPanel.TabIndex = 0;
            this.curveLibraryPanel.TabItem = this.curveLibraryTab;
            // curveLibraryTab
            this.curveLibraryTab.AttachedControl = this.curveLibraryPanel;
            this.curveLibraryTab.GlobalItem = false;
            this.curveLibraryTab.Name = Icons.StringTable2.ReadString(12273);
            this.curveLibraryTab.Text = Icons.StringTable2.ReadString(12296);
            this.curveLibraryTab.GotFocus += new System.EventHandler(this.OpenCurveLibraryClick);
            // spacerTab
            this.spacerTab.AttachedControl = this.spacerPanel;
            this.spacerTab.GlobalItem = false;
            this.spacerTab.Name = Icons.StringTable2.ReadString(12335);
            this.spacerTab.Text = Icons.StringTable2.ReadString(12335);
            // spacerPanel
            this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spacerPanel.Location = new System.Drawing.Point(94, 0);
            this.spacerPanel.Name = Icons.StringTable2.ReadString(12362);
            this.spacerPanel.Size = new System.Drawing.Size(850, 503);
            this.spacerPanel.TabIndex = 0;
            this.spacerPanel.TabItem = this.spacerTab;
            // curveImages
            this.curveImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.curveImages.ImageSize = new System.Drawing.Size(80, 80);
            this.curveImages.TransparentColor = System.Drawing.Color.Transparent;
            // UserFolderManagerDlg
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(801, 507);
            this.Controls.Add(this.mainTabControl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserFolderManagerDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Icons.StringTable2.ReadString(12446);
            this.Load += new System.EventHandler(this.NoOpHandler);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.splitShankFrontPanel.ResumeLayout(false);
            this.splitShankSidePanel.ResumeLayout(false);
            this.patternsPanel.ResumeLayout(false);
            this.generalPanel.ResumeLayout(false);
            this.bailCurvesPanel.ResumeLayout(false);
            this.logosPanel.ResumeLayout(false);
            this.backgroundPanel.ResumeLayout(false);
            this.tripodsPanel.ResumeLayout(false);
            this.millingPanel.ResumeLayout(false);
            this.baseCurvesPanel.ResumeLayout(false);
            this.profilesPanel.ResumeLayout(false);
            this.signetTopPanel.ResumeLayout(false);
            this.secondRingPanel.ResumeLayout(false);
            this.texturesPanel.ResumeLayout(false);
            this.sideCurvesPanel.ResumeLayout(false);
            this.userGemsPanel.ResumeLayout(false);
            this.channelProfilesPanel.ResumeLayout(false);
            this.gemTemplatesPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
