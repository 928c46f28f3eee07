namespace RhinoGold.UI.MiddleButton
{
    partial class MiddleButtonHexaDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiddleButtonHexaDlg));
            this.groupPanelSetPlanes = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.LockSetPlane01 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane05 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane00 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane04 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane08 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane03 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane07 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane02 = new DevComponents.DotNetBar.ButtonX();
            this.LockSetPlane06 = new DevComponents.DotNetBar.ButtonX();
            this.buttonSetPlane_PlanarSurfaceX = new DevComponents.DotNetBar.ButtonX();
            this.buttonSetPlane_ThreePoints = new DevComponents.DotNetBar.ButtonX();
            this.Tetahedron01 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron08 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron02 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron04 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron00 = new DevComponents.DotNetBar.ButtonX();
            this.Octahedron00 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron11 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron08 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron09 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron02 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron03 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron10 = new DevComponents.DotNetBar.ButtonX();
            this.Octahedron01 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron01 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron11 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron10 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron07 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron07 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron04 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron06 = new DevComponents.DotNetBar.ButtonX();
            this.Tetahedron00 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron05 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron09 = new DevComponents.DotNetBar.ButtonX();
            this.Ikosaedron03 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron06 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron05 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron00 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron01 = new DevComponents.DotNetBar.ButtonX();
            this.Cuboctahedron11_Real = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnInvisiblePlane_Red = new DevComponents.DotNetBar.ButtonItem();
            this.btnInvisiblePlane_Green = new DevComponents.DotNetBar.ButtonItem();
            this.btnInvisiblePlane_Blue = new DevComponents.DotNetBar.ButtonItem();
            this.btnInvisiblePlane_Cian = new DevComponents.DotNetBar.ButtonItem();
            this.btnInvisiblePlane_Magenta = new DevComponents.DotNetBar.ButtonItem();
            this.btnInvisiblePlane_Yellow = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.btnPlaneOption1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPlaneOption2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPlaneOption3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPlaneOption4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPlaneOption5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPlaneOption6 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonAditionals_CreateDiamond = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelAnalyze = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonAnalyse_Automatic = new DevComponents.DotNetBar.ButtonX();
            this.Analyze14 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze29 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze28 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze26 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze21 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze20 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze22 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze19 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze12 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze10 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze13 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze11 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze08 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze09 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze04 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze03 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze05 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze06 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze07 = new DevComponents.DotNetBar.ButtonX();
            this.Analyze02 = new DevComponents.DotNetBar.ButtonX();
            this.buttonAditionals_GoldOrientador = new DevComponents.DotNetBar.ButtonX();
            this.ChatToolsAnalyze = new DevComponents.DotNetBar.ButtonX();
            this.PreviewMid = new System.Windows.Forms.Timer(this.components);
            this.shareFuncoinContainerMons = new DevComponents.DotNetBar.ButtonItem();
            this.ToolMonsItemRunAction = new DevComponents.DotNetBar.ButtonItem();
            this.ToolMonsItemQuickEmpass = new DevComponents.DotNetBar.ButtonItem();
            this.ToolMonsItemAnnotation = new DevComponents.DotNetBar.ButtonItem();
            this.ToolMonsItemClean = new DevComponents.DotNetBar.ButtonItem();
            this.ToolMonsItemDissc = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanelSetPlanes.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.groupPanelAnalyze.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelSetPlanes
            // 
            this.groupPanelSetPlanes.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSetPlanes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane01);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane05);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane00);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane04);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane08);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane03);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane07);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane02);
            this.groupPanelSetPlanes.Controls.Add(this.LockSetPlane06);
            this.groupPanelSetPlanes.Controls.Add(this.buttonSetPlane_PlanarSurfaceX);
            this.groupPanelSetPlanes.Controls.Add(this.buttonSetPlane_ThreePoints);
            this.groupPanelSetPlanes.Controls.Add(this.Tetahedron01);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron08);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron02);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron04);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron00);
            this.groupPanelSetPlanes.Controls.Add(this.Octahedron00);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron11);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron08);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron09);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron02);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron03);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron10);
            this.groupPanelSetPlanes.Controls.Add(this.Octahedron01);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron01);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron11);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron10);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron07);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron07);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron04);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron06);
            this.groupPanelSetPlanes.Controls.Add(this.Tetahedron00);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron05);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron09);
            this.groupPanelSetPlanes.Controls.Add(this.Ikosaedron03);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron06);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron05);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron00);
            this.groupPanelSetPlanes.Controls.Add(this.Cuboctahedron01);
            this.groupPanelSetPlanes.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSetPlanes.Location = new System.Drawing.Point(10, 10);
            this.groupPanelSetPlanes.Name = "groupPanelSetPlanes";
            this.groupPanelSetPlanes.Size = new System.Drawing.Size(329, 136);
            // 
            // 
            // 
            this.groupPanelSetPlanes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSetPlanes.Style.BackColorGradientAngle = 90;
            this.groupPanelSetPlanes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSetPlanes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSetPlanes.Style.BorderBottomWidth = 1;
            this.groupPanelSetPlanes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSetPlanes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSetPlanes.Style.BorderLeftWidth = 1;
            this.groupPanelSetPlanes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSetPlanes.Style.BorderRightWidth = 1;
            this.groupPanelSetPlanes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSetPlanes.Style.BorderTopWidth = 1;
            this.groupPanelSetPlanes.Style.CornerDiameter = 10;
            this.groupPanelSetPlanes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSetPlanes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSetPlanes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSetPlanes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSetPlanes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSetPlanes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSetPlanes.TabIndex = 101;
            // 
            // LockSetPlane01
            // 
            this.LockSetPlane01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane01.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane01.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane01.Image")));
            this.LockSetPlane01.Location = new System.Drawing.Point(90, 96);
            this.LockSetPlane01.Name = "LockSetPlane01";
            this.LockSetPlane01.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane01.TabIndex = 146;
            this.LockSetPlane01.Click += new System.EventHandler(this.LockSetPlane01_Click);
            // 
            // LockSetPlane05
            // 
            this.LockSetPlane05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane05.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane05.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane05.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane05.Image")));
            this.LockSetPlane05.Location = new System.Drawing.Point(150, 96);
            this.LockSetPlane05.Name = "LockSetPlane05";
            this.LockSetPlane05.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane05.TabIndex = 145;
            this.LockSetPlane05.Click += new System.EventHandler(this.LockSetPlane05_Click);
            // 
            // LockSetPlane00
            // 
            this.LockSetPlane00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane00.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane00.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane00.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane00.Image")));
            this.LockSetPlane00.Location = new System.Drawing.Point(179, 96);
            this.LockSetPlane00.Name = "LockSetPlane00";
            this.LockSetPlane00.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane00.TabIndex = 144;
            this.LockSetPlane00.Click += new System.EventHandler(this.LockSetPlane00_Click);
            // 
            // LockSetPlane04
            // 
            this.LockSetPlane04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane04.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane04.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane04.Image")));
            this.LockSetPlane04.Location = new System.Drawing.Point(299, 32);
            this.LockSetPlane04.Name = "LockSetPlane04";
            this.LockSetPlane04.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane04.TabIndex = 142;
            this.LockSetPlane04.Click += new System.EventHandler(this.LockSetPlane04_Click);
            // 
            // LockSetPlane08
            // 
            this.LockSetPlane08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane08.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane08.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane08.Image")));
            this.LockSetPlane08.Location = new System.Drawing.Point(299, 62);
            this.LockSetPlane08.Name = "LockSetPlane08";
            this.LockSetPlane08.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane08.TabIndex = 141;
            this.LockSetPlane08.Click += new System.EventHandler(this.LockSetPlane08_Click);
            // 
            // LockSetPlane03
            // 
            this.LockSetPlane03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane03.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane03.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane03.Image")));
            this.LockSetPlane03.Location = new System.Drawing.Point(120, 96);
            this.LockSetPlane03.Name = "LockSetPlane03";
            this.LockSetPlane03.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane03.TabIndex = 140;
            this.LockSetPlane03.Click += new System.EventHandler(this.LockSetPlane03_Click);
            // 
            // LockSetPlane07
            // 
            this.LockSetPlane07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane07.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane07.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane07.Image")));
            this.LockSetPlane07.Location = new System.Drawing.Point(0, 96);
            this.LockSetPlane07.Name = "LockSetPlane07";
            this.LockSetPlane07.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane07.TabIndex = 139;
            this.LockSetPlane07.Click += new System.EventHandler(this.LockSetPlane07_Click);
            // 
            // LockSetPlane02
            // 
            this.LockSetPlane02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane02.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane02.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane02.Image")));
            this.LockSetPlane02.Location = new System.Drawing.Point(60, 96);
            this.LockSetPlane02.Name = "LockSetPlane02";
            this.LockSetPlane02.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane02.TabIndex = 137;
            this.LockSetPlane02.Click += new System.EventHandler(this.LockSetPlane02_Click);
            // 
            // LockSetPlane06
            // 
            this.LockSetPlane06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LockSetPlane06.BackColor = System.Drawing.Color.Transparent;
            this.LockSetPlane06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.LockSetPlane06.Image = ((System.Drawing.Image)(resources.GetObject("LockSetPlane06.Image")));
            this.LockSetPlane06.Location = new System.Drawing.Point(30, 96);
            this.LockSetPlane06.Name = "LockSetPlane06";
            this.LockSetPlane06.Size = new System.Drawing.Size(24, 28);
            this.LockSetPlane06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LockSetPlane06.TabIndex = 138;
            this.LockSetPlane06.Click += new System.EventHandler(this.LockSetPlane06_Click);
            // 
            // buttonSetPlane_PlanarSurfaceX
            // 
            this.buttonSetPlane_PlanarSurfaceX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSetPlane_PlanarSurfaceX.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetPlane_PlanarSurfaceX.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonSetPlane_PlanarSurfaceX.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetPlane_PlanarSurfaceX.Image")));
            this.buttonSetPlane_PlanarSurfaceX.Location = new System.Drawing.Point(90, 62);
            this.buttonSetPlane_PlanarSurfaceX.Name = "buttonSetPlane_PlanarSurfaceX";
            this.buttonSetPlane_PlanarSurfaceX.Size = new System.Drawing.Size(24, 28);
            this.buttonSetPlane_PlanarSurfaceX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSetPlane_PlanarSurfaceX.TabIndex = 136;
            this.buttonSetPlane_PlanarSurfaceX.Click += new System.EventHandler(this.buttonSetPlane_PlanarSurfaceX_Click);
            // 
            // buttonSetPlane_ThreePoints
            // 
            this.buttonSetPlane_ThreePoints.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSetPlane_ThreePoints.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetPlane_ThreePoints.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonSetPlane_ThreePoints.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetPlane_ThreePoints.Image")));
            this.buttonSetPlane_ThreePoints.Location = new System.Drawing.Point(150, 62);
            this.buttonSetPlane_ThreePoints.Name = "buttonSetPlane_ThreePoints";
            this.buttonSetPlane_ThreePoints.Size = new System.Drawing.Size(24, 28);
            this.buttonSetPlane_ThreePoints.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSetPlane_ThreePoints.TabIndex = 135;
            this.buttonSetPlane_ThreePoints.Click += new System.EventHandler(this.buttonSetPlane_ThreePoints_Click);
            // 
            // Tetahedron01
            // 
            this.Tetahedron01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Tetahedron01.BackColor = System.Drawing.Color.Transparent;
            this.Tetahedron01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Tetahedron01.Image = ((System.Drawing.Image)(resources.GetObject("Tetahedron01.Image")));
            this.Tetahedron01.Location = new System.Drawing.Point(270, 62);
            this.Tetahedron01.Name = "Tetahedron01";
            this.Tetahedron01.Size = new System.Drawing.Size(24, 28);
            this.Tetahedron01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Tetahedron01.TabIndex = 134;
            this.Tetahedron01.Click += new System.EventHandler(this.Tetahedron01_Click);
            // 
            // Ikosaedron08
            // 
            this.Ikosaedron08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron08.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron08.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron08.Image")));
            this.Ikosaedron08.Location = new System.Drawing.Point(180, 62);
            this.Ikosaedron08.Name = "Ikosaedron08";
            this.Ikosaedron08.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron08.TabIndex = 133;
            this.Ikosaedron08.Click += new System.EventHandler(this.Ikosaedron08_Click);
            // 
            // Ikosaedron02
            // 
            this.Ikosaedron02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron02.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron02.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron02.Image")));
            this.Ikosaedron02.Location = new System.Drawing.Point(210, 62);
            this.Ikosaedron02.Name = "Ikosaedron02";
            this.Ikosaedron02.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron02.TabIndex = 132;
            this.Ikosaedron02.Click += new System.EventHandler(this.Ikosaedron02_Click);
            // 
            // Ikosaedron04
            // 
            this.Ikosaedron04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron04.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron04.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron04.Image")));
            this.Ikosaedron04.Location = new System.Drawing.Point(240, 62);
            this.Ikosaedron04.Name = "Ikosaedron04";
            this.Ikosaedron04.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron04.TabIndex = 131;
            this.Ikosaedron04.Click += new System.EventHandler(this.Ikosaedron04_Click);
            // 
            // Ikosaedron00
            // 
            this.Ikosaedron00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron00.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron00.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron00.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron00.Image")));
            this.Ikosaedron00.Location = new System.Drawing.Point(120, 62);
            this.Ikosaedron00.Name = "Ikosaedron00";
            this.Ikosaedron00.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron00.TabIndex = 130;
            this.Ikosaedron00.Click += new System.EventHandler(this.Ikosaedron00_Click);
            // 
            // Octahedron00
            // 
            this.Octahedron00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Octahedron00.BackColor = System.Drawing.Color.Transparent;
            this.Octahedron00.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Octahedron00.Image = ((System.Drawing.Image)(resources.GetObject("Octahedron00.Image")));
            this.Octahedron00.Location = new System.Drawing.Point(60, 62);
            this.Octahedron00.Name = "Octahedron00";
            this.Octahedron00.Size = new System.Drawing.Size(24, 28);
            this.Octahedron00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Octahedron00.TabIndex = 129;
            this.Octahedron00.Click += new System.EventHandler(this.Octahedron00_Click);
            // 
            // Cuboctahedron11
            // 
            this.Cuboctahedron11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron11.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron11.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron11.Image")));
            this.Cuboctahedron11.Location = new System.Drawing.Point(29, 62);
            this.Cuboctahedron11.Name = "Cuboctahedron11";
            this.Cuboctahedron11.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron11.TabIndex = 127;
            this.Cuboctahedron11.Click += new System.EventHandler(this.Cuboctahedron11_Click);
            // 
            // Cuboctahedron08
            // 
            this.Cuboctahedron08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron08.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron08.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron08.Image")));
            this.Cuboctahedron08.Location = new System.Drawing.Point(-1, 62);
            this.Cuboctahedron08.Name = "Cuboctahedron08";
            this.Cuboctahedron08.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron08.TabIndex = 128;
            this.Cuboctahedron08.Click += new System.EventHandler(this.Cuboctahedron08_Click);
            // 
            // Cuboctahedron09
            // 
            this.Cuboctahedron09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron09.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron09.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron09.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron09.Image")));
            this.Cuboctahedron09.Location = new System.Drawing.Point(89, 30);
            this.Cuboctahedron09.Name = "Cuboctahedron09";
            this.Cuboctahedron09.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron09.TabIndex = 126;
            this.Cuboctahedron09.Click += new System.EventHandler(this.Cuboctahedron09_Click);
            // 
            // Cuboctahedron02
            // 
            this.Cuboctahedron02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron02.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron02.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron02.Image")));
            this.Cuboctahedron02.Location = new System.Drawing.Point(149, 30);
            this.Cuboctahedron02.Name = "Cuboctahedron02";
            this.Cuboctahedron02.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron02.TabIndex = 125;
            this.Cuboctahedron02.Click += new System.EventHandler(this.Cuboctahedron02_Click);
            // 
            // Cuboctahedron03
            // 
            this.Cuboctahedron03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron03.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron03.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron03.Image")));
            this.Cuboctahedron03.Location = new System.Drawing.Point(269, 30);
            this.Cuboctahedron03.Name = "Cuboctahedron03";
            this.Cuboctahedron03.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron03.TabIndex = 124;
            this.Cuboctahedron03.Click += new System.EventHandler(this.Cuboctahedron03_Click);
            // 
            // Cuboctahedron10
            // 
            this.Cuboctahedron10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron10.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron10.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron10.Image")));
            this.Cuboctahedron10.Location = new System.Drawing.Point(179, 30);
            this.Cuboctahedron10.Name = "Cuboctahedron10";
            this.Cuboctahedron10.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron10.TabIndex = 123;
            this.Cuboctahedron10.Click += new System.EventHandler(this.Cuboctahedron10_Click);
            // 
            // Octahedron01
            // 
            this.Octahedron01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Octahedron01.BackColor = System.Drawing.Color.Transparent;
            this.Octahedron01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Octahedron01.Image = ((System.Drawing.Image)(resources.GetObject("Octahedron01.Image")));
            this.Octahedron01.Location = new System.Drawing.Point(209, 30);
            this.Octahedron01.Name = "Octahedron01";
            this.Octahedron01.Size = new System.Drawing.Size(24, 28);
            this.Octahedron01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Octahedron01.TabIndex = 122;
            this.Octahedron01.Click += new System.EventHandler(this.Octahedron01_Click);
            // 
            // Ikosaedron01
            // 
            this.Ikosaedron01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron01.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron01.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron01.Image")));
            this.Ikosaedron01.Location = new System.Drawing.Point(239, 30);
            this.Ikosaedron01.Name = "Ikosaedron01";
            this.Ikosaedron01.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron01.TabIndex = 121;
            this.Ikosaedron01.Click += new System.EventHandler(this.Ikosaedron01_Click);
            // 
            // Ikosaedron11
            // 
            this.Ikosaedron11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron11.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron11.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron11.Image")));
            this.Ikosaedron11.Location = new System.Drawing.Point(119, 30);
            this.Ikosaedron11.Name = "Ikosaedron11";
            this.Ikosaedron11.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron11.TabIndex = 120;
            this.Ikosaedron11.Click += new System.EventHandler(this.Ikosaedron11_Click);
            // 
            // Ikosaedron10
            // 
            this.Ikosaedron10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron10.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron10.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron10.Image")));
            this.Ikosaedron10.Location = new System.Drawing.Point(-1, 30);
            this.Ikosaedron10.Name = "Ikosaedron10";
            this.Ikosaedron10.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron10.TabIndex = 119;
            this.Ikosaedron10.Click += new System.EventHandler(this.Ikosaedron10_Click);
            // 
            // Ikosaedron07
            // 
            this.Ikosaedron07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron07.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron07.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron07.Image")));
            this.Ikosaedron07.Location = new System.Drawing.Point(59, 30);
            this.Ikosaedron07.Name = "Ikosaedron07";
            this.Ikosaedron07.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron07.TabIndex = 117;
            this.Ikosaedron07.Click += new System.EventHandler(this.Ikosaedron07_Click);
            // 
            // Cuboctahedron07
            // 
            this.Cuboctahedron07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron07.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron07.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron07.Image")));
            this.Cuboctahedron07.Location = new System.Drawing.Point(29, 30);
            this.Cuboctahedron07.Name = "Cuboctahedron07";
            this.Cuboctahedron07.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron07.TabIndex = 118;
            this.Cuboctahedron07.Click += new System.EventHandler(this.Cuboctahedron07_Click);
            // 
            // Cuboctahedron04
            // 
            this.Cuboctahedron04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron04.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron04.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron04.Image")));
            this.Cuboctahedron04.Location = new System.Drawing.Point(89, -2);
            this.Cuboctahedron04.Name = "Cuboctahedron04";
            this.Cuboctahedron04.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron04.TabIndex = 116;
            this.Cuboctahedron04.Click += new System.EventHandler(this.Cuboctahedron04_Click);
            // 
            // Ikosaedron06
            // 
            this.Ikosaedron06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron06.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron06.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron06.Image")));
            this.Ikosaedron06.Location = new System.Drawing.Point(149, -2);
            this.Ikosaedron06.Name = "Ikosaedron06";
            this.Ikosaedron06.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron06.TabIndex = 115;
            this.Ikosaedron06.Click += new System.EventHandler(this.Ikosaedron06_Click);
            // 
            // Tetahedron00
            // 
            this.Tetahedron00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Tetahedron00.BackColor = System.Drawing.Color.Transparent;
            this.Tetahedron00.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Tetahedron00.Image = ((System.Drawing.Image)(resources.GetObject("Tetahedron00.Image")));
            this.Tetahedron00.Location = new System.Drawing.Point(269, -2);
            this.Tetahedron00.Name = "Tetahedron00";
            this.Tetahedron00.Size = new System.Drawing.Size(24, 28);
            this.Tetahedron00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Tetahedron00.TabIndex = 112;
            this.Tetahedron00.Click += new System.EventHandler(this.Tetahedron00_Click);
            // 
            // Ikosaedron05
            // 
            this.Ikosaedron05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron05.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron05.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron05.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron05.Image")));
            this.Ikosaedron05.Location = new System.Drawing.Point(179, -2);
            this.Ikosaedron05.Name = "Ikosaedron05";
            this.Ikosaedron05.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron05.TabIndex = 91;
            this.Ikosaedron05.Click += new System.EventHandler(this.Ikosaedron05_Click);
            this.Ikosaedron05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ikosaedron05_MouseDown);
            // 
            // Ikosaedron09
            // 
            this.Ikosaedron09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron09.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron09.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron09.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron09.Image")));
            this.Ikosaedron09.Location = new System.Drawing.Point(209, -2);
            this.Ikosaedron09.Name = "Ikosaedron09";
            this.Ikosaedron09.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron09.TabIndex = 90;
            this.Ikosaedron09.Click += new System.EventHandler(this.Ikosaedron09_Click);
            // 
            // Ikosaedron03
            // 
            this.Ikosaedron03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Ikosaedron03.BackColor = System.Drawing.Color.Transparent;
            this.Ikosaedron03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Ikosaedron03.Image = ((System.Drawing.Image)(resources.GetObject("Ikosaedron03.Image")));
            this.Ikosaedron03.Location = new System.Drawing.Point(239, -2);
            this.Ikosaedron03.Name = "Ikosaedron03";
            this.Ikosaedron03.Size = new System.Drawing.Size(24, 28);
            this.Ikosaedron03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Ikosaedron03.TabIndex = 89;
            this.Ikosaedron03.Click += new System.EventHandler(this.Ikosaedron03_Click);
            // 
            // Cuboctahedron06
            // 
            this.Cuboctahedron06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron06.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron06.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron06.Image")));
            this.Cuboctahedron06.Location = new System.Drawing.Point(119, -2);
            this.Cuboctahedron06.Name = "Cuboctahedron06";
            this.Cuboctahedron06.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron06.TabIndex = 87;
            this.Cuboctahedron06.Click += new System.EventHandler(this.Cuboctahedron06_Click);
            // 
            // Cuboctahedron05
            // 
            this.Cuboctahedron05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron05.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron05.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron05.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron05.Image")));
            this.Cuboctahedron05.Location = new System.Drawing.Point(-1, -2);
            this.Cuboctahedron05.Name = "Cuboctahedron05";
            this.Cuboctahedron05.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron05.TabIndex = 84;
            this.Cuboctahedron05.Click += new System.EventHandler(this.Cuboctahedron05_Click);
            // 
            // Cuboctahedron00
            // 
            this.Cuboctahedron00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron00.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron00.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron00.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron00.Image")));
            this.Cuboctahedron00.Location = new System.Drawing.Point(59, -2);
            this.Cuboctahedron00.Name = "Cuboctahedron00";
            this.Cuboctahedron00.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron00.TabIndex = 77;
            this.Cuboctahedron00.Click += new System.EventHandler(this.Cuboctahedron00_Click);
            // 
            // Cuboctahedron01
            // 
            this.Cuboctahedron01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cuboctahedron01.BackColor = System.Drawing.Color.Transparent;
            this.Cuboctahedron01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Cuboctahedron01.Image = ((System.Drawing.Image)(resources.GetObject("Cuboctahedron01.Image")));
            this.Cuboctahedron01.Location = new System.Drawing.Point(29, -2);
            this.Cuboctahedron01.Name = "Cuboctahedron01";
            this.Cuboctahedron01.Size = new System.Drawing.Size(24, 28);
            this.Cuboctahedron01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cuboctahedron01.TabIndex = 78;
            this.Cuboctahedron01.Click += new System.EventHandler(this.Cuboctahedron01_Click);
            // 
            // Cuboctahedron11_Real
            // 
            this.Cuboctahedron11_Real.GlobalItem = false;
            this.Cuboctahedron11_Real.Name = "buttonItem1";
            this.Cuboctahedron11_Real.Text = "buttonItem1";
            // 
            // itemContainer1
            // 
            // 
            // 
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInvisiblePlane_Red,
            this.btnInvisiblePlane_Green,
            this.btnInvisiblePlane_Blue,
            this.btnInvisiblePlane_Cian,
            this.btnInvisiblePlane_Magenta,
            this.btnInvisiblePlane_Yellow});
            // 
            // 
            // 
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInvisiblePlane_Red
            // 
            this.btnInvisiblePlane_Red.GlobalItem = false;
            this.btnInvisiblePlane_Red.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Red.Image")));
            this.btnInvisiblePlane_Red.Name = "btnInvisiblePlane_Red";
            this.btnInvisiblePlane_Red.Text = "All";
            this.btnInvisiblePlane_Red.Click += new System.EventHandler(this.btnInvisiblePlane_Red_Click);
            // 
            // btnInvisiblePlane_Green
            // 
            this.btnInvisiblePlane_Green.GlobalItem = false;
            this.btnInvisiblePlane_Green.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Green.Image")));
            this.btnInvisiblePlane_Green.Name = "btnInvisiblePlane_Green";
            this.btnInvisiblePlane_Green.Text = "All";
            this.btnInvisiblePlane_Green.Click += new System.EventHandler(this.btnInvisiblePlane_Green_Click);
            // 
            // btnInvisiblePlane_Blue
            // 
            this.btnInvisiblePlane_Blue.GlobalItem = false;
            this.btnInvisiblePlane_Blue.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Blue.Image")));
            this.btnInvisiblePlane_Blue.Name = "btnInvisiblePlane_Blue";
            this.btnInvisiblePlane_Blue.Text = "All";
            this.btnInvisiblePlane_Blue.Click += new System.EventHandler(this.btnInvisiblePlane_Blue_Click);
            // 
            // btnInvisiblePlane_Cian
            // 
            this.btnInvisiblePlane_Cian.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Cian.Image")));
            this.btnInvisiblePlane_Cian.Name = "btnInvisiblePlane_Cian";
            this.btnInvisiblePlane_Cian.Text = "All";
            this.btnInvisiblePlane_Cian.Click += new System.EventHandler(this.btnInvisiblePlane_Cian_Click);
            // 
            // btnInvisiblePlane_Magenta
            // 
            this.btnInvisiblePlane_Magenta.GlobalItem = false;
            this.btnInvisiblePlane_Magenta.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Magenta.Image")));
            this.btnInvisiblePlane_Magenta.Name = "btnInvisiblePlane_Magenta";
            this.btnInvisiblePlane_Magenta.Text = "All";
            this.btnInvisiblePlane_Magenta.Click += new System.EventHandler(this.btnInvisiblePlane_Magenta_Click);
            // 
            // btnInvisiblePlane_Yellow
            // 
            this.btnInvisiblePlane_Yellow.GlobalItem = false;
            this.btnInvisiblePlane_Yellow.Image = ((System.Drawing.Image)(resources.GetObject("btnInvisiblePlane_Yellow.Image")));
            this.btnInvisiblePlane_Yellow.Name = "btnInvisiblePlane_Yellow";
            this.btnInvisiblePlane_Yellow.Text = "All";
            this.btnInvisiblePlane_Yellow.Click += new System.EventHandler(this.btnInvisiblePlane_Yellow_Click);
            // 
            // itemContainer2
            // 
            // 
            // 
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPlaneOption1,
            this.btnPlaneOption2,
            this.btnPlaneOption3,
            this.btnPlaneOption4,
            this.btnPlaneOption5,
            this.btnPlaneOption6});
            // 
            // 
            // 
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnPlaneOption1
            // 
            this.btnPlaneOption1.GlobalItem = false;
            this.btnPlaneOption1.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption1.Image")));
            this.btnPlaneOption1.Name = "btnPlaneOption1";
            this.btnPlaneOption1.Text = "All";
            this.btnPlaneOption1.Click += new System.EventHandler(this.btnPlaneOption1_Click);
            // 
            // btnPlaneOption2
            // 
            this.btnPlaneOption2.GlobalItem = false;
            this.btnPlaneOption2.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption2.Image")));
            this.btnPlaneOption2.Name = "btnPlaneOption2";
            this.btnPlaneOption2.Text = "All";
            this.btnPlaneOption2.Click += new System.EventHandler(this.btnPlaneOption2_Click);
            // 
            // btnPlaneOption3
            // 
            this.btnPlaneOption3.GlobalItem = false;
            this.btnPlaneOption3.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption3.Image")));
            this.btnPlaneOption3.Name = "btnPlaneOption3";
            this.btnPlaneOption3.Text = "All";
            this.btnPlaneOption3.Click += new System.EventHandler(this.btnPlaneOption3_Click);
            // 
            // btnPlaneOption4
            // 
            this.btnPlaneOption4.GlobalItem = false;
            this.btnPlaneOption4.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption4.Image")));
            this.btnPlaneOption4.Name = "btnPlaneOption4";
            this.btnPlaneOption4.Text = "All";
            this.btnPlaneOption4.Click += new System.EventHandler(this.btnPlaneOption4_Click);
            // 
            // btnPlaneOption5
            // 
            this.btnPlaneOption5.GlobalItem = false;
            this.btnPlaneOption5.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption5.Image")));
            this.btnPlaneOption5.Name = "btnPlaneOption5";
            this.btnPlaneOption5.Text = "All";
            this.btnPlaneOption5.Click += new System.EventHandler(this.btnPlaneOption5_Click);
            // 
            // btnPlaneOption6
            // 
            this.btnPlaneOption6.GlobalItem = false;
            this.btnPlaneOption6.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaneOption6.Image")));
            this.btnPlaneOption6.Name = "btnPlaneOption6";
            this.btnPlaneOption6.Text = "All";
            this.btnPlaneOption6.Click += new System.EventHandler(this.btnPlaneOption6_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonAditionals_CreateDiamond);
            this.panelEx2.Controls.Add(this.groupPanelAnalyze);
            this.panelEx2.Controls.Add(this.buttonAditionals_GoldOrientador);
            this.panelEx2.Controls.Add(this.ChatToolsAnalyze);
            this.panelEx2.Controls.Add(this.groupPanelSetPlanes);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(354, 283);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 110;
            // 
            // buttonAditionals_CreateDiamond
            // 
            this.buttonAditionals_CreateDiamond.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAditionals_CreateDiamond.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonAditionals_CreateDiamond.Location = new System.Drawing.Point(10, 238);
            this.buttonAditionals_CreateDiamond.Name = "buttonAditionals_CreateDiamond";
            this.buttonAditionals_CreateDiamond.Size = new System.Drawing.Size(332, 34);
            this.buttonAditionals_CreateDiamond.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAditionals_CreateDiamond.TabIndex = 112;
            this.buttonAditionals_CreateDiamond.Text = "Intelligent Create Diamond";
            this.buttonAditionals_CreateDiamond.Click += new System.EventHandler(this.buttonAditionals_CreateDiamond_Click);
            // 
            // groupPanelAnalyze
            // 
            this.groupPanelAnalyze.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelAnalyze.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelAnalyze.Controls.Add(this.buttonAnalyse_Automatic);
            this.groupPanelAnalyze.Controls.Add(this.Analyze14);
            this.groupPanelAnalyze.Controls.Add(this.Analyze29);
            this.groupPanelAnalyze.Controls.Add(this.Analyze28);
            this.groupPanelAnalyze.Controls.Add(this.Analyze26);
            this.groupPanelAnalyze.Controls.Add(this.Analyze21);
            this.groupPanelAnalyze.Controls.Add(this.Analyze20);
            this.groupPanelAnalyze.Controls.Add(this.Analyze22);
            this.groupPanelAnalyze.Controls.Add(this.Analyze19);
            this.groupPanelAnalyze.Controls.Add(this.Analyze12);
            this.groupPanelAnalyze.Controls.Add(this.Analyze10);
            this.groupPanelAnalyze.Controls.Add(this.Analyze13);
            this.groupPanelAnalyze.Controls.Add(this.Analyze11);
            this.groupPanelAnalyze.Controls.Add(this.Analyze08);
            this.groupPanelAnalyze.Controls.Add(this.Analyze09);
            this.groupPanelAnalyze.Controls.Add(this.Analyze04);
            this.groupPanelAnalyze.Controls.Add(this.Analyze03);
            this.groupPanelAnalyze.Controls.Add(this.Analyze05);
            this.groupPanelAnalyze.Controls.Add(this.Analyze06);
            this.groupPanelAnalyze.Controls.Add(this.Analyze07);
            this.groupPanelAnalyze.Controls.Add(this.Analyze02);
            this.groupPanelAnalyze.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelAnalyze.Location = new System.Drawing.Point(10, 152);
            this.groupPanelAnalyze.Name = "groupPanelAnalyze";
            this.groupPanelAnalyze.Size = new System.Drawing.Size(329, 79);
            // 
            // 
            // 
            this.groupPanelAnalyze.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelAnalyze.Style.BackColorGradientAngle = 90;
            this.groupPanelAnalyze.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelAnalyze.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAnalyze.Style.BorderBottomWidth = 1;
            this.groupPanelAnalyze.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelAnalyze.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAnalyze.Style.BorderLeftWidth = 1;
            this.groupPanelAnalyze.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAnalyze.Style.BorderRightWidth = 1;
            this.groupPanelAnalyze.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelAnalyze.Style.BorderTopWidth = 1;
            this.groupPanelAnalyze.Style.CornerDiameter = 4;
            this.groupPanelAnalyze.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAnalyze.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelAnalyze.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelAnalyze.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelAnalyze.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAnalyze.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelAnalyze.TabIndex = 111;
            // 
            // buttonAnalyse_Automatic
            // 
            this.buttonAnalyse_Automatic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAnalyse_Automatic.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnalyse_Automatic.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonAnalyse_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("buttonAnalyse_Automatic.Image")));
            this.buttonAnalyse_Automatic.ImageFixedSize = new System.Drawing.Size(24, 28);
            this.buttonAnalyse_Automatic.Location = new System.Drawing.Point(273, 37);
            this.buttonAnalyse_Automatic.Name = "buttonAnalyse_Automatic";
            this.buttonAnalyse_Automatic.Size = new System.Drawing.Size(24, 28);
            this.buttonAnalyse_Automatic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAnalyse_Automatic.TabIndex = 151;
            this.buttonAnalyse_Automatic.Click += new System.EventHandler(this.buttonAnalyse_Automatic_Click);
            // 
            // Analyze14
            // 
            this.Analyze14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze14.BackColor = System.Drawing.Color.Transparent;
            this.Analyze14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze14.Image = ((System.Drawing.Image)(resources.GetObject("Analyze14.Image")));
            this.Analyze14.ImageFixedSize = new System.Drawing.Size(24, 28);
            this.Analyze14.Location = new System.Drawing.Point(243, 37);
            this.Analyze14.Name = "Analyze14";
            this.Analyze14.Size = new System.Drawing.Size(24, 28);
            this.Analyze14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze14.TabIndex = 150;
            this.Analyze14.Click += new System.EventHandler(this.Analyze14_Click_1);
            // 
            // Analyze29
            // 
            this.Analyze29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze29.BackColor = System.Drawing.Color.Transparent;
            this.Analyze29.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze29.Image = ((System.Drawing.Image)(resources.GetObject("Analyze29.Image")));
            this.Analyze29.ImageFixedSize = new System.Drawing.Size(24, 28);
            this.Analyze29.Location = new System.Drawing.Point(213, 37);
            this.Analyze29.Name = "Analyze29";
            this.Analyze29.Size = new System.Drawing.Size(24, 28);
            this.Analyze29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze29.TabIndex = 149;
            this.Analyze29.Click += new System.EventHandler(this.Analyze29_Click);
            // 
            // Analyze28
            // 
            this.Analyze28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze28.BackColor = System.Drawing.Color.Transparent;
            this.Analyze28.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze28.Image = ((System.Drawing.Image)(resources.GetObject("Analyze28.Image")));
            this.Analyze28.ImageFixedSize = new System.Drawing.Size(24, 28);
            this.Analyze28.Location = new System.Drawing.Point(183, 37);
            this.Analyze28.Name = "Analyze28";
            this.Analyze28.Size = new System.Drawing.Size(24, 28);
            this.Analyze28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze28.TabIndex = 148;
            this.Analyze28.Click += new System.EventHandler(this.Analyze28_Click);
            // 
            // Analyze26
            // 
            this.Analyze26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze26.BackColor = System.Drawing.Color.Transparent;
            this.Analyze26.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze26.Image = global::RhinoGold.Icons.ICO_SelectSupports26B;
            this.Analyze26.Location = new System.Drawing.Point(153, 37);
            this.Analyze26.Name = "Analyze26";
            this.Analyze26.Size = new System.Drawing.Size(24, 28);
            this.Analyze26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze26.TabIndex = 147;
            this.Analyze26.Click += new System.EventHandler(this.Analyze26_Click);
            // 
            // Analyze21
            // 
            this.Analyze21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze21.BackColor = System.Drawing.Color.Transparent;
            this.Analyze21.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze21.Image = ((System.Drawing.Image)(resources.GetObject("Analyze21.Image")));
            this.Analyze21.Location = new System.Drawing.Point(63, 37);
            this.Analyze21.Name = "Analyze21";
            this.Analyze21.Size = new System.Drawing.Size(24, 28);
            this.Analyze21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze21.TabIndex = 146;
            this.Analyze21.Click += new System.EventHandler(this.Analyze21_Click);
            // 
            // Analyze20
            // 
            this.Analyze20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze20.BackColor = System.Drawing.Color.Transparent;
            this.Analyze20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze20.Image = ((System.Drawing.Image)(resources.GetObject("Analyze20.Image")));
            this.Analyze20.Location = new System.Drawing.Point(93, 37);
            this.Analyze20.Name = "Analyze20";
            this.Analyze20.Size = new System.Drawing.Size(24, 28);
            this.Analyze20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze20.TabIndex = 145;
            this.Analyze20.Click += new System.EventHandler(this.Analyze20_Click);
            // 
            // Analyze22
            // 
            this.Analyze22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze22.BackColor = System.Drawing.Color.Transparent;
            this.Analyze22.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze22.Image = ((System.Drawing.Image)(resources.GetObject("Analyze22.Image")));
            this.Analyze22.Location = new System.Drawing.Point(123, 37);
            this.Analyze22.Name = "Analyze22";
            this.Analyze22.Size = new System.Drawing.Size(24, 28);
            this.Analyze22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze22.TabIndex = 142;
            this.Analyze22.Click += new System.EventHandler(this.Analyze22_Click);
            // 
            // Analyze19
            // 
            this.Analyze19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze19.BackColor = System.Drawing.Color.Transparent;
            this.Analyze19.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze19.Image = ((System.Drawing.Image)(resources.GetObject("Analyze19.Image")));
            this.Analyze19.Location = new System.Drawing.Point(299, 3);
            this.Analyze19.Name = "Analyze19";
            this.Analyze19.Size = new System.Drawing.Size(24, 28);
            this.Analyze19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze19.TabIndex = 139;
            this.Analyze19.Click += new System.EventHandler(this.Analyze19_Click);
            // 
            // Analyze12
            // 
            this.Analyze12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze12.BackColor = System.Drawing.Color.Transparent;
            this.Analyze12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze12.Image = ((System.Drawing.Image)(resources.GetObject("Analyze12.Image")));
            this.Analyze12.Location = new System.Drawing.Point(33, 37);
            this.Analyze12.Name = "Analyze12";
            this.Analyze12.Size = new System.Drawing.Size(24, 28);
            this.Analyze12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze12.TabIndex = 137;
            this.Analyze12.Click += new System.EventHandler(this.Analyze12_Click);
            // 
            // Analyze10
            // 
            this.Analyze10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze10.BackColor = System.Drawing.Color.Transparent;
            this.Analyze10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze10.Image = ((System.Drawing.Image)(resources.GetObject("Analyze10.Image")));
            this.Analyze10.Location = new System.Drawing.Point(3, 37);
            this.Analyze10.Name = "Analyze10";
            this.Analyze10.Size = new System.Drawing.Size(24, 28);
            this.Analyze10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze10.TabIndex = 138;
            this.Analyze10.Click += new System.EventHandler(this.Analyze10_Click);
            // 
            // Analyze13
            // 
            this.Analyze13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze13.BackColor = System.Drawing.Color.Transparent;
            this.Analyze13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze13.Image = ((System.Drawing.Image)(resources.GetObject("Analyze13.Image")));
            this.Analyze13.Location = new System.Drawing.Point(93, 3);
            this.Analyze13.Name = "Analyze13";
            this.Analyze13.Size = new System.Drawing.Size(24, 28);
            this.Analyze13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze13.TabIndex = 136;
            this.Analyze13.Click += new System.EventHandler(this.Analyze13_Click);
            // 
            // Analyze11
            // 
            this.Analyze11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze11.BackColor = System.Drawing.Color.Transparent;
            this.Analyze11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze11.Image = ((System.Drawing.Image)(resources.GetObject("Analyze11.Image")));
            this.Analyze11.Location = new System.Drawing.Point(153, 3);
            this.Analyze11.Name = "Analyze11";
            this.Analyze11.Size = new System.Drawing.Size(24, 28);
            this.Analyze11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze11.TabIndex = 135;
            this.Analyze11.Click += new System.EventHandler(this.Analyze11_Click);
            // 
            // Analyze08
            // 
            this.Analyze08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze08.BackColor = System.Drawing.Color.Transparent;
            this.Analyze08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze08.Image = ((System.Drawing.Image)(resources.GetObject("Analyze08.Image")));
            this.Analyze08.Location = new System.Drawing.Point(273, 3);
            this.Analyze08.Name = "Analyze08";
            this.Analyze08.Size = new System.Drawing.Size(24, 28);
            this.Analyze08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze08.TabIndex = 134;
            this.Analyze08.Click += new System.EventHandler(this.Analyze08_Click);
            // 
            // Analyze09
            // 
            this.Analyze09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze09.BackColor = System.Drawing.Color.Transparent;
            this.Analyze09.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze09.Image = ((System.Drawing.Image)(resources.GetObject("Analyze09.Image")));
            this.Analyze09.Location = new System.Drawing.Point(183, 3);
            this.Analyze09.Name = "Analyze09";
            this.Analyze09.Size = new System.Drawing.Size(24, 28);
            this.Analyze09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze09.TabIndex = 133;
            this.Analyze09.Click += new System.EventHandler(this.Analyze09_Click);
            // 
            // Analyze04
            // 
            this.Analyze04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze04.BackColor = System.Drawing.Color.Transparent;
            this.Analyze04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze04.Image = ((System.Drawing.Image)(resources.GetObject("Analyze04.Image")));
            this.Analyze04.Location = new System.Drawing.Point(213, 3);
            this.Analyze04.Name = "Analyze04";
            this.Analyze04.Size = new System.Drawing.Size(24, 28);
            this.Analyze04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze04.TabIndex = 132;
            this.Analyze04.Click += new System.EventHandler(this.Analyze04_Click);
            // 
            // Analyze03
            // 
            this.Analyze03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze03.BackColor = System.Drawing.Color.Transparent;
            this.Analyze03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze03.Image = ((System.Drawing.Image)(resources.GetObject("Analyze03.Image")));
            this.Analyze03.Location = new System.Drawing.Point(243, 3);
            this.Analyze03.Name = "Analyze03";
            this.Analyze03.Size = new System.Drawing.Size(24, 28);
            this.Analyze03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze03.TabIndex = 131;
            this.Analyze03.Click += new System.EventHandler(this.Analyze03_Click);
            // 
            // Analyze05
            // 
            this.Analyze05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze05.BackColor = System.Drawing.Color.Transparent;
            this.Analyze05.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze05.Image = ((System.Drawing.Image)(resources.GetObject("Analyze05.Image")));
            this.Analyze05.Location = new System.Drawing.Point(123, 3);
            this.Analyze05.Name = "Analyze05";
            this.Analyze05.Size = new System.Drawing.Size(24, 28);
            this.Analyze05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze05.TabIndex = 130;
            this.Analyze05.Click += new System.EventHandler(this.Analyze05_Click);
            // 
            // Analyze06
            // 
            this.Analyze06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze06.BackColor = System.Drawing.Color.Transparent;
            this.Analyze06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze06.Image = ((System.Drawing.Image)(resources.GetObject("Analyze06.Image")));
            this.Analyze06.Location = new System.Drawing.Point(3, 3);
            this.Analyze06.Name = "Analyze06";
            this.Analyze06.Size = new System.Drawing.Size(24, 28);
            this.Analyze06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze06.TabIndex = 129;
            this.Analyze06.Click += new System.EventHandler(this.Analyze06_Click);
            // 
            // Analyze07
            // 
            this.Analyze07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze07.BackColor = System.Drawing.Color.Transparent;
            this.Analyze07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze07.Image = ((System.Drawing.Image)(resources.GetObject("Analyze07.Image")));
            this.Analyze07.Location = new System.Drawing.Point(63, 3);
            this.Analyze07.Name = "Analyze07";
            this.Analyze07.Size = new System.Drawing.Size(24, 28);
            this.Analyze07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze07.TabIndex = 127;
            this.Analyze07.Click += new System.EventHandler(this.Analyze07_Click);
            // 
            // Analyze02
            // 
            this.Analyze02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Analyze02.BackColor = System.Drawing.Color.Transparent;
            this.Analyze02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Analyze02.Image = ((System.Drawing.Image)(resources.GetObject("Analyze02.Image")));
            this.Analyze02.Location = new System.Drawing.Point(33, 3);
            this.Analyze02.Name = "Analyze02";
            this.Analyze02.Size = new System.Drawing.Size(24, 28);
            this.Analyze02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Analyze02.TabIndex = 128;
            this.Analyze02.Click += new System.EventHandler(this.Analyze02_Click);
            // 
            // buttonAditionals_GoldOrientador
            // 
            this.buttonAditionals_GoldOrientador.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAditionals_GoldOrientador.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonAditionals_GoldOrientador.Image = global::RhinoGold.Icons.ICO_CHINCHETA_161;
            this.buttonAditionals_GoldOrientador.Location = new System.Drawing.Point(351, 5);
            this.buttonAditionals_GoldOrientador.Name = "buttonAditionals_GoldOrientador";
            this.buttonAditionals_GoldOrientador.Size = new System.Drawing.Size(20, 20);
            this.buttonAditionals_GoldOrientador.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAditionals_GoldOrientador.TabIndex = 110;
            this.buttonAditionals_GoldOrientador.Visible = false;
            this.buttonAditionals_GoldOrientador.Click += new System.EventHandler(this.buttonAditionals_GoldOrientador_Click);
            // 
            // ChatToolsAnalyze
            // 
            this.ChatToolsAnalyze.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ChatToolsAnalyze.BackColor = System.Drawing.Color.Transparent;
            this.ChatToolsAnalyze.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.ChatToolsAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("ChatToolsAnalyze.Image")));
            this.ChatToolsAnalyze.Location = new System.Drawing.Point(310, 9);
            this.ChatToolsAnalyze.Name = "ChatToolsAnalyze";
            this.ChatToolsAnalyze.Size = new System.Drawing.Size(24, 28);
            this.ChatToolsAnalyze.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChatToolsAnalyze.TabIndex = 143;
            this.ChatToolsAnalyze.Click += new System.EventHandler(this.ChatToolsAnalyze_Click);
            // 
            // PreviewMid
            // 
            this.PreviewMid.Enabled = true;
            this.PreviewMid.Interval = 10;
            this.PreviewMid.Tick += new System.EventHandler(this.PreviewMid_Tick);
            // 
            // shareFuncoinContainerMons
            // 
            this.shareFuncoinContainerMons.Image = ((System.Drawing.Image)(resources.GetObject("shareFuncoinContainerMons.Image")));
            this.shareFuncoinContainerMons.Name = "shareFuncoinContainerMons";
            this.shareFuncoinContainerMons.Text = "Quick Empass";
            // 
            // ToolMonsItemRunAction
            // 
            this.ToolMonsItemRunAction.Image = ((System.Drawing.Image)(resources.GetObject("ToolMonsItemRunAction.Image")));
            this.ToolMonsItemRunAction.Name = "ToolMonsItemRunAction";
            this.ToolMonsItemRunAction.Text = "Quick Empass";
            // 
            // ToolMonsItemQuickEmpass
            // 
            this.ToolMonsItemQuickEmpass.Image = ((System.Drawing.Image)(resources.GetObject("ToolMonsItemQuickEmpass.Image")));
            this.ToolMonsItemQuickEmpass.Name = "ToolMonsItemQuickEmpass";
            this.ToolMonsItemQuickEmpass.Text = "Quick Empass";
            // 
            // ToolMonsItemAnnotation
            // 
            this.ToolMonsItemAnnotation.Image = ((System.Drawing.Image)(resources.GetObject("ToolMonsItemAnnotation.Image")));
            this.ToolMonsItemAnnotation.Name = "ToolMonsItemAnnotation";
            this.ToolMonsItemAnnotation.Text = "Face Measures";
            // 
            // ToolMonsItemClean
            // 
            this.ToolMonsItemClean.Image = ((System.Drawing.Image)(resources.GetObject("ToolMonsItemClean.Image")));
            this.ToolMonsItemClean.Name = "ToolMonsItemClean";
            this.ToolMonsItemClean.Text = "All";
            // 
            // ToolMonsItemDissc
            // 
            this.ToolMonsItemDissc.GlobalItem = false;
            this.ToolMonsItemDissc.Image = ((System.Drawing.Image)(resources.GetObject("ToolMonsItemDissc.Image")));
            this.ToolMonsItemDissc.Name = "ToolMonsItemDissc";
            this.ToolMonsItemDissc.Text = "All";
            // 
            // MiddleButtonHexaDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(354, 283);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MiddleButtonHexaDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RhinoGold MiddleButton";
            this.Load += new System.EventHandler(this.RG_HexagrammaPanel_Load);
            this.groupPanelSetPlanes.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.groupPanelAnalyze.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSetPlanes;
        private DevComponents.DotNetBar.ButtonX Tetahedron01;
        private DevComponents.DotNetBar.ButtonX Octahedron00;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron11;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron08;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron09;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron02;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron03;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron10;
        private DevComponents.DotNetBar.ButtonX Octahedron01;
        private DevComponents.DotNetBar.ButtonX Ikosaedron01;
        private DevComponents.DotNetBar.ButtonX Ikosaedron11;
        private DevComponents.DotNetBar.ButtonX Ikosaedron10;
        private DevComponents.DotNetBar.ButtonX Ikosaedron07;
        private DevComponents.DotNetBar.ButtonX Ikosaedron06;
        private DevComponents.DotNetBar.ButtonX Ikosaedron02;
        private DevComponents.DotNetBar.ButtonX Ikosaedron08;
        private DevComponents.DotNetBar.ButtonX Ikosaedron00;
        private DevComponents.DotNetBar.ButtonX Ikosaedron04;
        private DevComponents.DotNetBar.ButtonX Ikosaedron05;
        private DevComponents.DotNetBar.ButtonX Ikosaedron09;
        private DevComponents.DotNetBar.ButtonX Ikosaedron03;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron06;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron05;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron00;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron01;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron07;
        private DevComponents.DotNetBar.ButtonX Cuboctahedron04;
        private DevComponents.DotNetBar.ButtonX Tetahedron00;
        private DevComponents.DotNetBar.ButtonX buttonAditionals_GoldOrientador;
        private DevComponents.DotNetBar.ButtonX buttonAditionals_CreateDiamond;
        private DevComponents.DotNetBar.ButtonItem Cuboctahedron11_Real;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Red;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Green;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Blue;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Cian;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Magenta;
        private DevComponents.DotNetBar.ButtonItem btnInvisiblePlane_Yellow;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption1;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption2;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption3;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption4;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption5;
        private DevComponents.DotNetBar.ButtonItem btnPlaneOption6;
        private System.Windows.Forms.Timer PreviewMid;
        private DevComponents.DotNetBar.ButtonX buttonSetPlane_PlanarSurfaceX;
        private DevComponents.DotNetBar.ButtonX buttonSetPlane_ThreePoints;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelAnalyze;
        private DevComponents.DotNetBar.ButtonX buttonAnalyse_Automatic;
        private DevComponents.DotNetBar.ButtonX Analyze14;
        private DevComponents.DotNetBar.ButtonX Analyze29;
        private DevComponents.DotNetBar.ButtonX Analyze28;
        private DevComponents.DotNetBar.ButtonX Analyze26;
        private DevComponents.DotNetBar.ButtonX Analyze21;
        private DevComponents.DotNetBar.ButtonX Analyze20;
        private DevComponents.DotNetBar.ButtonX Analyze22;
        private DevComponents.DotNetBar.ButtonX Analyze19;
        private DevComponents.DotNetBar.ButtonX Analyze12;
        private DevComponents.DotNetBar.ButtonX Analyze10;
        private DevComponents.DotNetBar.ButtonX Analyze13;
        private DevComponents.DotNetBar.ButtonX Analyze11;
        private DevComponents.DotNetBar.ButtonX Analyze08;
        private DevComponents.DotNetBar.ButtonX Analyze09;
        private DevComponents.DotNetBar.ButtonX Analyze04;
        private DevComponents.DotNetBar.ButtonX Analyze03;
        private DevComponents.DotNetBar.ButtonX Analyze05;
        private DevComponents.DotNetBar.ButtonX Analyze06;
        private DevComponents.DotNetBar.ButtonX Analyze07;
        private DevComponents.DotNetBar.ButtonX Analyze02;
        private DevComponents.DotNetBar.ButtonX LockSetPlane01;
        private DevComponents.DotNetBar.ButtonX LockSetPlane05;
        private DevComponents.DotNetBar.ButtonX LockSetPlane00;
        private DevComponents.DotNetBar.ButtonX LockSetPlane04;
        private DevComponents.DotNetBar.ButtonX LockSetPlane08;
        private DevComponents.DotNetBar.ButtonX LockSetPlane03;
        private DevComponents.DotNetBar.ButtonX LockSetPlane07;
        private DevComponents.DotNetBar.ButtonX LockSetPlane02;
        private DevComponents.DotNetBar.ButtonX LockSetPlane06;
        private DevComponents.DotNetBar.ButtonX ChatToolsAnalyze;
        private DevComponents.DotNetBar.ButtonItem shareFuncoinContainerMons;
        private DevComponents.DotNetBar.ButtonItem ToolMonsItemRunAction;
        private DevComponents.DotNetBar.ButtonItem ToolMonsItemQuickEmpass;
        private DevComponents.DotNetBar.ButtonItem ToolMonsItemAnnotation;
        private DevComponents.DotNetBar.ButtonItem ToolMonsItemClean;
        private DevComponents.DotNetBar.ButtonItem ToolMonsItemDissc;
    }
}
