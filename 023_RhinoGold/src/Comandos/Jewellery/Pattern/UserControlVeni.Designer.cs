namespace RhinoGold.Comandos.Jewellery.Pattern
{
    public partial class UserControlVeni
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlVeni));
            this.cntPanelBaseParametersConfiguration = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureRotationProfile = new System.Windows.Forms.PictureBox();
            this.numericRotationProfile = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.numericThreadRotation = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.pictureThreadRotation = new System.Windows.Forms.PictureBox();
            this.groupPanelPitch = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureProfilesPerTurn = new System.Windows.Forms.PictureBox();
            this.numericPitch = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.numericProfilesPerTurn = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.picturePitch = new System.Windows.Forms.PictureBox();
            this.groupPanelDiameter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureDiameter = new System.Windows.Forms.PictureBox();
            this.numericDiameter = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.pictureThreadDiameter = new System.Windows.Forms.PictureBox();
            this.numericThreadDiameter = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.groupPanelThreads = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutThreads = new System.Windows.Forms.TableLayoutPanel();
            this.numericThreads = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.pictureThreads = new System.Windows.Forms.PictureBox();
            this.tableLayoutDiameter = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPitch = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutRotation = new System.Windows.Forms.TableLayoutPanel();
            this.cntPanelBaseParametersConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreadRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreadRotation)).BeginInit();
            this.groupPanelPitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProfilesPerTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProfilesPerTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePitch)).BeginInit();
            this.groupPanelDiameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreadDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreadDiameter)).BeginInit();
            this.groupPanelThreads.SuspendLayout();
            this.tableLayoutThreads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreads)).BeginInit();
            this.tableLayoutDiameter.SuspendLayout();
            this.tableLayoutPitch.SuspendLayout();
            this.tableLayoutRotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // cntPanelBaseParametersConfiguration
            // 
            this.cntPanelBaseParametersConfiguration.CanvasColor = System.Drawing.SystemColors.Control;
            this.cntPanelBaseParametersConfiguration.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cntPanelBaseParametersConfiguration.Controls.Add(this.tableLayoutRotation);
            this.cntPanelBaseParametersConfiguration.DisabledBackColor = System.Drawing.Color.Empty;
            this.cntPanelBaseParametersConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.cntPanelBaseParametersConfiguration.Location = new System.Drawing.Point(0, 164);
            this.cntPanelBaseParametersConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this.cntPanelBaseParametersConfiguration.Name = "cntPanelBaseParametersConfiguration";
            this.cntPanelBaseParametersConfiguration.Size = new System.Drawing.Size(394, 63);
            // 
            // 
            // 
            this.cntPanelBaseParametersConfiguration.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cntPanelBaseParametersConfiguration.Style.BackColorGradientAngle = 90;
            this.cntPanelBaseParametersConfiguration.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cntPanelBaseParametersConfiguration.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cntPanelBaseParametersConfiguration.Style.BorderBottomWidth = 1;
            this.cntPanelBaseParametersConfiguration.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cntPanelBaseParametersConfiguration.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cntPanelBaseParametersConfiguration.Style.BorderLeftWidth = 1;
            this.cntPanelBaseParametersConfiguration.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cntPanelBaseParametersConfiguration.Style.BorderRightWidth = 1;
            this.cntPanelBaseParametersConfiguration.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cntPanelBaseParametersConfiguration.Style.BorderTopWidth = 1;
            this.cntPanelBaseParametersConfiguration.Style.CornerDiameter = 4;
            this.cntPanelBaseParametersConfiguration.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cntPanelBaseParametersConfiguration.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cntPanelBaseParametersConfiguration.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cntPanelBaseParametersConfiguration.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.cntPanelBaseParametersConfiguration.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.cntPanelBaseParametersConfiguration.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cntPanelBaseParametersConfiguration.TabIndex = 144;
            this.cntPanelBaseParametersConfiguration.Text = "Módulo";
            // 
            // pictureRotationProfile
            // 
            this.pictureRotationProfile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureRotationProfile.Image = ((System.Drawing.Image)(resources.GetObject("ccdf982c82e53607e95830ee441cd6e9d.Image")));
            this.pictureRotationProfile.Location = new System.Drawing.Point(194, 5);
            this.pictureRotationProfile.Margin = new System.Windows.Forms.Padding(0);
            this.pictureRotationProfile.Name = "ccdf982c82e53607e95830ee441cd6e9d";
            this.pictureRotationProfile.Size = new System.Drawing.Size(32, 32);
            this.pictureRotationProfile.TabIndex = 139;
            this.pictureRotationProfile.TabStop = false;
            // 
            // numericRotationProfile
            // 
            this.numericRotationProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericRotationProfile.Location = new System.Drawing.Point(229, 11);
            this.numericRotationProfile.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericRotationProfile.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericRotationProfile.MouseWheelLock = false;
            this.numericRotationProfile.Name = "c035bcf7a95b95b000390f51c1d0f71ff";
            this.numericRotationProfile.Size = new System.Drawing.Size(156, 20);
            this.numericRotationProfile.Symbol = null;
            this.numericRotationProfile.TabIndex = 121;
            this.numericRotationProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericRotationProfile.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // numericThreadRotation
            // 
            this.numericThreadRotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericThreadRotation.Location = new System.Drawing.Point(35, 11);
            this.numericThreadRotation.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericThreadRotation.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericThreadRotation.MouseWheelLock = false;
            this.numericThreadRotation.Name = "c5102e77727d9f544a2d41a9b068c78b9";
            this.numericThreadRotation.Size = new System.Drawing.Size(156, 20);
            this.numericThreadRotation.Symbol = null;
            this.numericThreadRotation.TabIndex = 122;
            this.numericThreadRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericThreadRotation.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // pictureThreadRotation
            // 
            this.pictureThreadRotation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureThreadRotation.Image = ((System.Drawing.Image)(resources.GetObject("c52d878a5a28877b72a4151b9c2d4fcf1.Image")));
            this.pictureThreadRotation.Location = new System.Drawing.Point(0, 5);
            this.pictureThreadRotation.Margin = new System.Windows.Forms.Padding(0);
            this.pictureThreadRotation.Name = "c52d878a5a28877b72a4151b9c2d4fcf1";
            this.pictureThreadRotation.Size = new System.Drawing.Size(32, 32);
            this.pictureThreadRotation.TabIndex = 138;
            this.pictureThreadRotation.TabStop = false;
            // 
            // groupPanelPitch
            // 
            this.groupPanelPitch.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPitch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPitch.Controls.Add(this.tableLayoutPitch);
            this.groupPanelPitch.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPitch.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelPitch.Location = new System.Drawing.Point(0, 101);
            this.groupPanelPitch.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanelPitch.Name = "c0aef237bf933f7cc2871e0d565af4508";
            this.groupPanelPitch.Size = new System.Drawing.Size(394, 63);
            // 
            // 
            // 
            this.groupPanelPitch.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPitch.Style.BackColorGradientAngle = 90;
            this.groupPanelPitch.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPitch.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPitch.Style.BorderBottomWidth = 1;
            this.groupPanelPitch.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPitch.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPitch.Style.BorderLeftWidth = 1;
            this.groupPanelPitch.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPitch.Style.BorderRightWidth = 1;
            this.groupPanelPitch.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPitch.Style.BorderTopWidth = 1;
            this.groupPanelPitch.Style.CornerDiameter = 4;
            this.groupPanelPitch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPitch.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelPitch.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPitch.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelPitch.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelPitch.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPitch.TabIndex = 145;
            this.groupPanelPitch.Text = "Módulo X";
            // 
            // pictureProfilesPerTurn
            // 
            this.pictureProfilesPerTurn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureProfilesPerTurn.Image = ((System.Drawing.Image)(resources.GetObject("ca232e58e97bf015368fe266edce17079.Image")));
            this.pictureProfilesPerTurn.Location = new System.Drawing.Point(194, 5);
            this.pictureProfilesPerTurn.Margin = new System.Windows.Forms.Padding(0);
            this.pictureProfilesPerTurn.Name = "ca232e58e97bf015368fe266edce17079";
            this.pictureProfilesPerTurn.Size = new System.Drawing.Size(32, 32);
            this.pictureProfilesPerTurn.TabIndex = 140;
            this.pictureProfilesPerTurn.TabStop = false;
            // 
            // numericPitch
            // 
            this.numericPitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericPitch.DecimalPlaces = 2;
            this.numericPitch.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPitch.Location = new System.Drawing.Point(35, 11);
            this.numericPitch.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPitch.MouseWheelLock = false;
            this.numericPitch.Name = "c3ce512102726dbe41ec70108db20aef7";
            this.numericPitch.Size = new System.Drawing.Size(156, 20);
            this.numericPitch.Symbol = null;
            this.numericPitch.TabIndex = 119;
            this.numericPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericPitch.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericPitch.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // numericProfilesPerTurn
            // 
            this.numericProfilesPerTurn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericProfilesPerTurn.Location = new System.Drawing.Point(229, 11);
            this.numericProfilesPerTurn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericProfilesPerTurn.MouseWheelLock = false;
            this.numericProfilesPerTurn.Name = "c19dfb7688b11cb9ed86b05a48d79ca02";
            this.numericProfilesPerTurn.Size = new System.Drawing.Size(156, 20);
            this.numericProfilesPerTurn.Symbol = null;
            this.numericProfilesPerTurn.TabIndex = 133;
            this.numericProfilesPerTurn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericProfilesPerTurn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericProfilesPerTurn.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // picturePitch
            // 
            this.picturePitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picturePitch.Image = ((System.Drawing.Image)(resources.GetObject("c38f5b88551f63300738aad75c4a37e41.Image")));
            this.picturePitch.Location = new System.Drawing.Point(0, 5);
            this.picturePitch.Margin = new System.Windows.Forms.Padding(0);
            this.picturePitch.Name = "c38f5b88551f63300738aad75c4a37e41";
            this.picturePitch.Size = new System.Drawing.Size(32, 32);
            this.picturePitch.TabIndex = 137;
            this.picturePitch.TabStop = false;
            // 
            // groupPanelDiameter
            // 
            this.groupPanelDiameter.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDiameter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDiameter.Controls.Add(this.tableLayoutDiameter);
            this.groupPanelDiameter.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDiameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelDiameter.Location = new System.Drawing.Point(0, 38);
            this.groupPanelDiameter.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanelDiameter.Name = "cd8d198a84c13aac8edfb424bfea5384f";
            this.groupPanelDiameter.Size = new System.Drawing.Size(394, 63);
            // 
            // 
            // 
            this.groupPanelDiameter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDiameter.Style.BackColorGradientAngle = 90;
            this.groupPanelDiameter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDiameter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDiameter.Style.BorderBottomWidth = 1;
            this.groupPanelDiameter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDiameter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDiameter.Style.BorderLeftWidth = 1;
            this.groupPanelDiameter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDiameter.Style.BorderRightWidth = 1;
            this.groupPanelDiameter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDiameter.Style.BorderTopWidth = 1;
            this.groupPanelDiameter.Style.CornerDiameter = 4;
            this.groupPanelDiameter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDiameter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelDiameter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDiameter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelDiameter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelDiameter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDiameter.TabIndex = 146;
            this.groupPanelDiameter.Text = "Módulo";
            // 
            // pictureDiameter
            // 
            this.pictureDiameter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureDiameter.Image = ((System.Drawing.Image)(resources.GetObject("c399736f797a470ab7625ca3e2295be8c.Image")));
            this.pictureDiameter.Location = new System.Drawing.Point(0, 5);
            this.pictureDiameter.Margin = new System.Windows.Forms.Padding(0);
            this.pictureDiameter.Name = "c399736f797a470ab7625ca3e2295be8c";
            this.pictureDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureDiameter.TabIndex = 134;
            this.pictureDiameter.TabStop = false;
            // 
            // numericDiameter
            // 
            this.numericDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericDiameter.DecimalPlaces = 2;
            this.numericDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericDiameter.Location = new System.Drawing.Point(35, 11);
            this.numericDiameter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericDiameter.MouseWheelLock = false;
            this.numericDiameter.Name = "cf5fd8646bb519ce8297cb33edc59d89a";
            this.numericDiameter.Size = new System.Drawing.Size(156, 20);
            this.numericDiameter.Symbol = null;
            this.numericDiameter.TabIndex = 131;
            this.numericDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericDiameter.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericDiameter.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // pictureThreadDiameter
            // 
            this.pictureThreadDiameter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureThreadDiameter.Image = ((System.Drawing.Image)(resources.GetObject("c0a45dcd5ea66736e2ae3c4a47dfab86e.Image")));
            this.pictureThreadDiameter.Location = new System.Drawing.Point(194, 5);
            this.pictureThreadDiameter.Margin = new System.Windows.Forms.Padding(0);
            this.pictureThreadDiameter.Name = "c0a45dcd5ea66736e2ae3c4a47dfab86e";
            this.pictureThreadDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureThreadDiameter.TabIndex = 135;
            this.pictureThreadDiameter.TabStop = false;
            // 
            // numericThreadDiameter
            // 
            this.numericThreadDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericThreadDiameter.DecimalPlaces = 2;
            this.numericThreadDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericThreadDiameter.Location = new System.Drawing.Point(229, 11);
            this.numericThreadDiameter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericThreadDiameter.MouseWheelLock = false;
            this.numericThreadDiameter.Name = "c846ac236f7c16c2776543f8f9f53c16f";
            this.numericThreadDiameter.Size = new System.Drawing.Size(156, 20);
            this.numericThreadDiameter.Symbol = null;
            this.numericThreadDiameter.TabIndex = 123;
            this.numericThreadDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericThreadDiameter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericThreadDiameter.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // groupPanelThreads
            // 
            this.groupPanelThreads.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelThreads.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelThreads.Controls.Add(this.tableLayoutThreads);
            this.groupPanelThreads.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelThreads.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelThreads.Location = new System.Drawing.Point(0, 0);
            this.groupPanelThreads.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanelThreads.Name = "c08419482b66cf3a49a076eb1edfbc573";
            this.groupPanelThreads.Size = new System.Drawing.Size(394, 38);
            // 
            // 
            // 
            this.groupPanelThreads.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelThreads.Style.BackColorGradientAngle = 90;
            this.groupPanelThreads.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelThreads.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThreads.Style.BorderBottomWidth = 1;
            this.groupPanelThreads.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelThreads.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThreads.Style.BorderLeftWidth = 1;
            this.groupPanelThreads.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThreads.Style.BorderRightWidth = 1;
            this.groupPanelThreads.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThreads.Style.BorderTopWidth = 1;
            this.groupPanelThreads.Style.CornerDiameter = 4;
            this.groupPanelThreads.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelThreads.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelThreads.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelThreads.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelThreads.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelThreads.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelThreads.TabIndex = 143;
            // 
            // tableLayoutThreads
            // 
            this.tableLayoutThreads.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutThreads.ColumnCount = 2;
            this.tableLayoutThreads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutThreads.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutThreads.Controls.Add(this.numericThreads, 1, 0);
            this.tableLayoutThreads.Controls.Add(this.pictureThreads, 0, 0);
            this.tableLayoutThreads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutThreads.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutThreads.Name = "c52fb1d46d3e25e8c0b49c38f7567ea94";
            this.tableLayoutThreads.RowCount = 1;
            this.tableLayoutThreads.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutThreads.Size = new System.Drawing.Size(388, 32);
            this.tableLayoutThreads.TabIndex = 131;
            // 
            // numericThreads
            // 
            this.numericThreads.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericThreads.Location = new System.Drawing.Point(35, 7);
            this.numericThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericThreads.MouseWheelLock = false;
            this.numericThreads.Name = "c30cd4f719213fe768d0b0655e6b85156";
            this.numericThreads.Size = new System.Drawing.Size(350, 20);
            this.numericThreads.Symbol = null;
            this.numericThreads.TabIndex = 120;
            this.numericThreads.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericThreads.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericThreads.ValueChanged += new System.EventHandler(this.UserUpdatedValue);
            // 
            // pictureThreads
            // 
            this.pictureThreads.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureThreads.Image = ((System.Drawing.Image)(resources.GetObject("cf3538f722a352274701fb42a40b7bca2.Image")));
            this.pictureThreads.Location = new System.Drawing.Point(0, 1);
            this.pictureThreads.Margin = new System.Windows.Forms.Padding(0);
            this.pictureThreads.Name = "cf3538f722a352274701fb42a40b7bca2";
            this.pictureThreads.Size = new System.Drawing.Size(32, 32);
            this.pictureThreads.TabIndex = 136;
            this.pictureThreads.TabStop = false;
            // 
            // tableLayoutDiameter
            // 
            this.tableLayoutDiameter.ColumnCount = 4;
            this.tableLayoutDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutDiameter.Controls.Add(this.numericThreadDiameter, 3, 0);
            this.tableLayoutDiameter.Controls.Add(this.pictureThreadDiameter, 2, 0);
            this.tableLayoutDiameter.Controls.Add(this.numericDiameter, 1, 0);
            this.tableLayoutDiameter.Controls.Add(this.pictureDiameter, 0, 0);
            this.tableLayoutDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutDiameter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutDiameter.Name = "c6425614f621dfadd325fe13509b81e1c";
            this.tableLayoutDiameter.RowCount = 1;
            this.tableLayoutDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutDiameter.Size = new System.Drawing.Size(388, 42);
            this.tableLayoutDiameter.TabIndex = 132;
            // 
            // tableLayoutPitch
            // 
            this.tableLayoutPitch.ColumnCount = 4;
            this.tableLayoutPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPitch.Controls.Add(this.numericProfilesPerTurn, 3, 0);
            this.tableLayoutPitch.Controls.Add(this.pictureProfilesPerTurn, 2, 0);
            this.tableLayoutPitch.Controls.Add(this.picturePitch, 0, 0);
            this.tableLayoutPitch.Controls.Add(this.numericPitch, 1, 0);
            this.tableLayoutPitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPitch.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPitch.Name = "c325e507c5ab8b07148f02ffe74d8c8be";
            this.tableLayoutPitch.RowCount = 1;
            this.tableLayoutPitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPitch.Size = new System.Drawing.Size(388, 42);
            this.tableLayoutPitch.TabIndex = 132;
            // 
            // tableLayoutRotation
            // 
            this.tableLayoutRotation.ColumnCount = 4;
            this.tableLayoutRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutRotation.Controls.Add(this.numericRotationProfile, 3, 0);
            this.tableLayoutRotation.Controls.Add(this.pictureRotationProfile, 2, 0);
            this.tableLayoutRotation.Controls.Add(this.pictureThreadRotation, 0, 0);
            this.tableLayoutRotation.Controls.Add(this.numericThreadRotation, 1, 0);
            this.tableLayoutRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutRotation.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutRotation.Name = "cfa8b2e71367b72cdc217e1a6263c5643";
            this.tableLayoutRotation.RowCount = 1;
            this.tableLayoutRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutRotation.Size = new System.Drawing.Size(388, 42);
            this.tableLayoutRotation.TabIndex = 132;
            // 
            // UserControlVeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cntPanelBaseParametersConfiguration);
            this.Controls.Add(this.groupPanelPitch);
            this.Controls.Add(this.groupPanelDiameter);
            this.Controls.Add(this.groupPanelThreads);
            this.MinimumSize = new System.Drawing.Size(0, 231);
            this.Name = "UserControlVeni";
            this.Size = new System.Drawing.Size(394, 231);
            this.cntPanelBaseParametersConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureRotationProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRotationProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreadRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreadRotation)).EndInit();
            this.groupPanelPitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureProfilesPerTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProfilesPerTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePitch)).EndInit();
            this.groupPanelDiameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreadDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreadDiameter)).EndInit();
            this.groupPanelThreads.ResumeLayout(false);
            this.tableLayoutThreads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericThreads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThreads)).EndInit();
            this.tableLayoutDiameter.ResumeLayout(false);
            this.tableLayoutPitch.ResumeLayout(false);
            this.tableLayoutRotation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel cntPanelBaseParametersConfiguration;
        private System.Windows.Forms.PictureBox pictureRotationProfile;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericRotationProfile;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericThreadRotation;
        private System.Windows.Forms.PictureBox pictureThreadRotation;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPitch;
        private System.Windows.Forms.PictureBox pictureProfilesPerTurn;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericPitch;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericProfilesPerTurn;
        private System.Windows.Forms.PictureBox picturePitch;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDiameter;
        private System.Windows.Forms.PictureBox pictureDiameter;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericDiameter;
        private System.Windows.Forms.PictureBox pictureThreadDiameter;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericThreadDiameter;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelThreads;
        private System.Windows.Forms.TableLayoutPanel tableLayoutThreads;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom numericThreads;
        private System.Windows.Forms.PictureBox pictureThreads;
        private System.Windows.Forms.TableLayoutPanel tableLayoutRotation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDiameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPitch;
    }
}
