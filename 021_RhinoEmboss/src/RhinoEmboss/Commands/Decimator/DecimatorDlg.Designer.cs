namespace RhinoEmboss.Commands.Decimator
{
        partial class DecimatorDlg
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

                #region Windows Form Designer generated code

                private void InitializeComponent()
                {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecimatorDlg));
                        this.helpButton = new System.Windows.Forms.Button();
                        this.cancelButton = new System.Windows.Forms.Button();
                        this.okButton = new System.Windows.Forms.Button();
                        this.button10 = new System.Windows.Forms.Button();
                        this.button20 = new System.Windows.Forms.Button();
                        this.button30 = new System.Windows.Forms.Button();
                        this.button40 = new System.Windows.Forms.Button();
                        this.button50 = new System.Windows.Forms.Button();
                        this.button60 = new System.Windows.Forms.Button();
                        this.button70 = new System.Windows.Forms.Button();
                        this.button80 = new System.Windows.Forms.Button();
                        this.button90 = new System.Windows.Forms.Button();
                        this.bkDecimationWorker = new System.ComponentModel.BackgroundWorker();
                        this.button0 = new System.Windows.Forms.Button();
                        this.viewPanel = new System.Windows.Forms.Panel();
                        this.animationPanel = new System.Windows.Forms.Panel();
                        this.displayButton = new System.Windows.Forms.Button();
                        this.groupBoxDecimationPercentage = new System.Windows.Forms.GroupBox();
                        this.customPercentageButton = new System.Windows.Forms.Button();
                        this.groupBoxDecimationDistance = new System.Windows.Forms.GroupBox();
                        this.customDistanceButton = new System.Windows.Forms.Button();
                        this.distanceButton3 = new System.Windows.Forms.Button();
                        this.distanceButton2 = new System.Windows.Forms.Button();
                        this.distanceButton1 = new System.Windows.Forms.Button();
                        this.colorButton = new System.Windows.Forms.Button();
                        this.resetCameraButton = new System.Windows.Forms.Button();
                        this.zButton = new System.Windows.Forms.Button();
                        this.yButton = new System.Windows.Forms.Button();
                        this.xButton = new System.Windows.Forms.Button();
                        this.isoViewButton = new System.Windows.Forms.Button();
                        this.colorDialog = new System.Windows.Forms.ColorDialog();
                        this.staticsDataSetName = new DevComponents.DotNetBar.LabelX();
                        this.bkProgress = new DevComponents.DotNetBar.Controls.ProgressBarX();
                        this.viewPanel.SuspendLayout();
                        this.groupBoxDecimationPercentage.SuspendLayout();
                        this.groupBoxDecimationDistance.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // helpButton
                        // 
                        this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.helpButton.BackColor = System.Drawing.Color.Transparent;
                        this.helpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.helpButton.Image = global::Resources.ImageResources2.ICO_BUTTON_HELP;
                        this.helpButton.Location = new System.Drawing.Point(80, 583);
                        this.helpButton.Name = "helpButton";
                        this.helpButton.Size = new System.Drawing.Size(30, 30);
                        this.helpButton.TabIndex = 37;
                        this.helpButton.UseVisualStyleBackColor = false;
                        this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
                        // 
                        // cancelButton
                        // 
                        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
                        this.cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.cancelButton.Image = global::Resources.ImageResources2.ICO_BUTTON_CANCEL;
                        this.cancelButton.Location = new System.Drawing.Point(44, 583);
                        this.cancelButton.Name = "cancelButton";
                        this.cancelButton.Size = new System.Drawing.Size(30, 30);
                        this.cancelButton.TabIndex = 36;
                        this.cancelButton.UseVisualStyleBackColor = false;
                        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
                        // 
                        // okButton
                        // 
                        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.okButton.BackColor = System.Drawing.Color.Transparent;
                        this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.okButton.Image = global::Resources.ImageResources2.ICO_BUTTON_OK;
                        this.okButton.Location = new System.Drawing.Point(8, 583);
                        this.okButton.Name = "okButton";
                        this.okButton.Size = new System.Drawing.Size(30, 30);
                        this.okButton.TabIndex = 35;
                        this.okButton.UseVisualStyleBackColor = false;
                        this.okButton.Click += new System.EventHandler(this.okButton_Click);
                        // 
                        // button10
                        // 
                        this.button10.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button10.FlatAppearance.BorderSize = 0;
                        this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button10.Image = ((System.Drawing.Image)(resources.GetObject("button10.Image")));
                        this.button10.Location = new System.Drawing.Point(70, 21);
                        this.button10.Name = "button10";
                        this.button10.Size = new System.Drawing.Size(61, 51);
                        this.button10.TabIndex = 33;
                        this.button10.Tag = "10";
                        this.button10.UseVisualStyleBackColor = true;
                        this.button10.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button20
                        // 
                        this.button20.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button20.FlatAppearance.BorderSize = 0;
                        this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button20.Image = ((System.Drawing.Image)(resources.GetObject("button20.Image")));
                        this.button20.Location = new System.Drawing.Point(137, 21);
                        this.button20.Name = "button20";
                        this.button20.Size = new System.Drawing.Size(61, 51);
                        this.button20.TabIndex = 32;
                        this.button20.Tag = "20";
                        this.button20.UseVisualStyleBackColor = true;
                        this.button20.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button30
                        // 
                        this.button30.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button30.FlatAppearance.BorderSize = 0;
                        this.button30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button30.Image = ((System.Drawing.Image)(resources.GetObject("button30.Image")));
                        this.button30.Location = new System.Drawing.Point(204, 21);
                        this.button30.Name = "button30";
                        this.button30.Size = new System.Drawing.Size(61, 51);
                        this.button30.TabIndex = 31;
                        this.button30.Tag = "30";
                        this.button30.UseVisualStyleBackColor = true;
                        this.button30.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button40
                        // 
                        this.button40.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button40.FlatAppearance.BorderSize = 0;
                        this.button40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button40.Image = ((System.Drawing.Image)(resources.GetObject("button40.Image")));
                        this.button40.Location = new System.Drawing.Point(266, 21);
                        this.button40.Name = "button40";
                        this.button40.Size = new System.Drawing.Size(61, 51);
                        this.button40.TabIndex = 30;
                        this.button40.Tag = "40";
                        this.button40.UseVisualStyleBackColor = true;
                        this.button40.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button50
                        // 
                        this.button50.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button50.FlatAppearance.BorderSize = 0;
                        this.button50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button50.Image = ((System.Drawing.Image)(resources.GetObject("button50.Image")));
                        this.button50.Location = new System.Drawing.Point(333, 21);
                        this.button50.Name = "button50";
                        this.button50.Size = new System.Drawing.Size(61, 51);
                        this.button50.TabIndex = 29;
                        this.button50.Tag = "50";
                        this.button50.UseVisualStyleBackColor = true;
                        this.button50.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button60
                        // 
                        this.button60.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button60.FlatAppearance.BorderSize = 0;
                        this.button60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button60.Image = ((System.Drawing.Image)(resources.GetObject("button60.Image")));
                        this.button60.Location = new System.Drawing.Point(392, 21);
                        this.button60.Name = "button60";
                        this.button60.Size = new System.Drawing.Size(61, 51);
                        this.button60.TabIndex = 28;
                        this.button60.Tag = "60";
                        this.button60.UseVisualStyleBackColor = true;
                        this.button60.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button70
                        // 
                        this.button70.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button70.FlatAppearance.BorderSize = 0;
                        this.button70.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button70.Image = ((System.Drawing.Image)(resources.GetObject("button70.Image")));
                        this.button70.Location = new System.Drawing.Point(459, 21);
                        this.button70.Name = "button70";
                        this.button70.Size = new System.Drawing.Size(61, 51);
                        this.button70.TabIndex = 25;
                        this.button70.Tag = "70";
                        this.button70.UseVisualStyleBackColor = true;
                        this.button70.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button80
                        // 
                        this.button80.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button80.FlatAppearance.BorderSize = 0;
                        this.button80.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button80.Image = ((System.Drawing.Image)(resources.GetObject("button80.Image")));
                        this.button80.Location = new System.Drawing.Point(526, 21);
                        this.button80.Name = "button80";
                        this.button80.Size = new System.Drawing.Size(61, 51);
                        this.button80.TabIndex = 24;
                        this.button80.Tag = "80";
                        this.button80.UseVisualStyleBackColor = true;
                        this.button80.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // button90
                        // 
                        this.button90.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button90.FlatAppearance.BorderSize = 0;
                        this.button90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button90.Image = ((System.Drawing.Image)(resources.GetObject("button90.Image")));
                        this.button90.Location = new System.Drawing.Point(593, 21);
                        this.button90.Name = "button90";
                        this.button90.Size = new System.Drawing.Size(61, 51);
                        this.button90.TabIndex = 23;
                        this.button90.Tag = "90";
                        this.button90.UseVisualStyleBackColor = true;
                        this.button90.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // bkDecimationWorker
                        // 
                        this.bkDecimationWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkDecimationWorker_DoWork);
                        this.bkDecimationWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkDecimationWorker_RunWorkerCompleted);
                        // 
                        // button0
                        // 
                        this.button0.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.button0.FlatAppearance.BorderSize = 0;
                        this.button0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button0.Image = ((System.Drawing.Image)(resources.GetObject("button0.Image")));
                        this.button0.Location = new System.Drawing.Point(6, 21);
                        this.button0.Name = "button0";
                        this.button0.Size = new System.Drawing.Size(61, 51);
                        this.button0.TabIndex = 40;
                        this.button0.Tag = "0";
                        this.button0.UseVisualStyleBackColor = true;
                        this.button0.Click += new System.EventHandler(this.Button_Click);
                        // 
                        // viewPanel
                        // 
                        this.viewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                                    | System.Windows.Forms.AnchorStyles.Left) 
                                    | System.Windows.Forms.AnchorStyles.Right)));
                        this.viewPanel.Controls.Add(this.animationPanel);
                        this.viewPanel.Location = new System.Drawing.Point(12, 104);
                        this.viewPanel.Name = "viewPanel";
                        this.viewPanel.Size = new System.Drawing.Size(1240, 439);
                        this.viewPanel.TabIndex = 38;
                        this.viewPanel.Resize += new System.EventHandler(this.EmbossPushPullDlg_Resize);
                        // 
                        // animationPanel
                        // 
                        this.animationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.animationPanel.Location = new System.Drawing.Point(0, 0);
                        this.animationPanel.Name = "animationPanel";
                        this.animationPanel.Size = new System.Drawing.Size(1240, 439);
                        this.animationPanel.TabIndex = 39;
                        // 
                        // displayButton
                        // 
                        this.displayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.displayButton.Image = ((System.Drawing.Image)(resources.GetObject("displayButton.Image")));
                        this.displayButton.Location = new System.Drawing.Point(216, 583);
                        this.displayButton.Name = "displayButton";
                        this.displayButton.Size = new System.Drawing.Size(30, 30);
                        this.displayButton.TabIndex = 42;
                        this.displayButton.UseVisualStyleBackColor = true;
                        this.displayButton.Click += new System.EventHandler(this.DisplayModeButton_Click);
                        // 
                        // groupBoxDecimationPercentage
                        // 
                        this.groupBoxDecimationPercentage.Controls.Add(this.button90);
                        this.groupBoxDecimationPercentage.Controls.Add(this.customPercentageButton);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button80);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button0);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button70);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button60);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button50);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button40);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button10);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button30);
                        this.groupBoxDecimationPercentage.Controls.Add(this.button20);
                        this.groupBoxDecimationPercentage.Location = new System.Drawing.Point(12, 12);
                        this.groupBoxDecimationPercentage.Name = "groupBoxDecimationPercentage";
                        this.groupBoxDecimationPercentage.Size = new System.Drawing.Size(751, 86);
                        this.groupBoxDecimationPercentage.TabIndex = 44;
                        this.groupBoxDecimationPercentage.TabStop = false;
                        this.groupBoxDecimationPercentage.Text = "Decimate by Percentage";
                        // 
                        // customPercentageButton
                        // 
                        this.customPercentageButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.customPercentageButton.FlatAppearance.BorderSize = 0;
                        this.customPercentageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.customPercentageButton.Image = ((System.Drawing.Image)(resources.GetObject("customPercentageButton.Image")));
                        this.customPercentageButton.Location = new System.Drawing.Point(660, 21);
                        this.customPercentageButton.Name = "customPercentageButton";
                        this.customPercentageButton.Size = new System.Drawing.Size(61, 51);
                        this.customPercentageButton.TabIndex = 41;
                        this.customPercentageButton.UseVisualStyleBackColor = true;
                        this.customPercentageButton.Click += new System.EventHandler(this.CustomPercentageButton_Click);
                        // 
                        // groupBoxDecimationDistance
                        // 
                        this.groupBoxDecimationDistance.Controls.Add(this.customDistanceButton);
                        this.groupBoxDecimationDistance.Controls.Add(this.distanceButton3);
                        this.groupBoxDecimationDistance.Controls.Add(this.distanceButton2);
                        this.groupBoxDecimationDistance.Controls.Add(this.distanceButton1);
                        this.groupBoxDecimationDistance.Location = new System.Drawing.Point(770, 12);
                        this.groupBoxDecimationDistance.Name = "groupBoxDecimationDistance";
                        this.groupBoxDecimationDistance.Size = new System.Drawing.Size(271, 86);
                        this.groupBoxDecimationDistance.TabIndex = 45;
                        this.groupBoxDecimationDistance.TabStop = false;
                        this.groupBoxDecimationDistance.Text = "Decimate by Error";
                        // 
                        // customDistanceButton
                        // 
                        this.customDistanceButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.customDistanceButton.FlatAppearance.BorderSize = 0;
                        this.customDistanceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.customDistanceButton.Image = ((System.Drawing.Image)(resources.GetObject("customDistanceButton.Image")));
                        this.customDistanceButton.Location = new System.Drawing.Point(203, 24);
                        this.customDistanceButton.Name = "customDistanceButton";
                        this.customDistanceButton.Size = new System.Drawing.Size(61, 51);
                        this.customDistanceButton.TabIndex = 45;
                        this.customDistanceButton.UseVisualStyleBackColor = true;
                        this.customDistanceButton.Click += new System.EventHandler(this.CustomDistanceButton_Click);
                        // 
                        // distanceButton3
                        // 
                        this.distanceButton3.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.distanceButton3.FlatAppearance.BorderSize = 0;
                        this.distanceButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.distanceButton3.Image = ((System.Drawing.Image)(resources.GetObject("distanceButton3.Image")));
                        this.distanceButton3.Location = new System.Drawing.Point(136, 24);
                        this.distanceButton3.Name = "distanceButton3";
                        this.distanceButton3.Size = new System.Drawing.Size(61, 51);
                        this.distanceButton3.TabIndex = 44;
                        this.distanceButton3.Tag = "1";
                        this.distanceButton3.UseVisualStyleBackColor = true;
                        this.distanceButton3.Click += new System.EventHandler(this.DistanceButton_Click);
                        // 
                        // distanceButton2
                        // 
                        this.distanceButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.distanceButton2.FlatAppearance.BorderSize = 0;
                        this.distanceButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.distanceButton2.Image = ((System.Drawing.Image)(resources.GetObject("distanceButton2.Image")));
                        this.distanceButton2.Location = new System.Drawing.Point(69, 24);
                        this.distanceButton2.Name = "distanceButton2";
                        this.distanceButton2.Size = new System.Drawing.Size(61, 51);
                        this.distanceButton2.TabIndex = 43;
                        this.distanceButton2.Tag = "5";
                        this.distanceButton2.UseVisualStyleBackColor = true;
                        this.distanceButton2.Click += new System.EventHandler(this.DistanceButton_Click);
                        // 
                        // distanceButton1
                        // 
                        this.distanceButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
                        this.distanceButton1.FlatAppearance.BorderSize = 0;
                        this.distanceButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.distanceButton1.Image = ((System.Drawing.Image)(resources.GetObject("distanceButton1.Image")));
                        this.distanceButton1.Location = new System.Drawing.Point(2, 24);
                        this.distanceButton1.Name = "distanceButton1";
                        this.distanceButton1.Size = new System.Drawing.Size(61, 51);
                        this.distanceButton1.TabIndex = 42;
                        this.distanceButton1.Tag = "10";
                        this.distanceButton1.UseVisualStyleBackColor = true;
                        this.distanceButton1.Click += new System.EventHandler(this.DistanceButton_Click);
                        // 
                        // colorButton
                        // 
                        this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.colorButton.BackColor = System.Drawing.Color.Transparent;
                        this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.colorButton.Image = ((System.Drawing.Image)(resources.GetObject("colorButton.Image")));
                        this.colorButton.Location = new System.Drawing.Point(144, 583);
                        this.colorButton.Name = "colorButton";
                        this.colorButton.Size = new System.Drawing.Size(30, 30);
                        this.colorButton.TabIndex = 46;
                        this.colorButton.UseVisualStyleBackColor = false;
                        this.colorButton.Visible = false;
                        this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
                        // 
                        // resetCameraButton
                        // 
                        this.resetCameraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.resetCameraButton.BackColor = System.Drawing.Color.Transparent;
                        this.resetCameraButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.resetCameraButton.Image = ((System.Drawing.Image)(resources.GetObject("resetCameraButton.Image")));
                        this.resetCameraButton.Location = new System.Drawing.Point(180, 583);
                        this.resetCameraButton.Name = "resetCameraButton";
                        this.resetCameraButton.Size = new System.Drawing.Size(30, 30);
                        this.resetCameraButton.TabIndex = 47;
                        this.resetCameraButton.UseVisualStyleBackColor = false;
                        this.resetCameraButton.Click += new System.EventHandler(this.ResetCameraButton_Click);
                        // 
                        // zButton
                        // 
                        this.zButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.zButton.Image = ((System.Drawing.Image)(resources.GetObject("zButton.Image")));
                        this.zButton.Location = new System.Drawing.Point(350, 583);
                        this.zButton.Name = "zButton";
                        this.zButton.Size = new System.Drawing.Size(30, 30);
                        this.zButton.TabIndex = 48;
                        this.zButton.UseVisualStyleBackColor = true;
                        this.zButton.Click += new System.EventHandler(this.ZStandardView_Click);
                        // 
                        // yButton
                        // 
                        this.yButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.yButton.BackColor = System.Drawing.Color.Transparent;
                        this.yButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.yButton.Image = ((System.Drawing.Image)(resources.GetObject("yButton.Image")));
                        this.yButton.Location = new System.Drawing.Point(314, 583);
                        this.yButton.Name = "yButton";
                        this.yButton.Size = new System.Drawing.Size(30, 30);
                        this.yButton.TabIndex = 50;
                        this.yButton.UseVisualStyleBackColor = false;
                        this.yButton.Click += new System.EventHandler(this.YStandardView_Click);
                        // 
                        // xButton
                        // 
                        this.xButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.xButton.BackColor = System.Drawing.Color.Transparent;
                        this.xButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.xButton.Image = ((System.Drawing.Image)(resources.GetObject("xButton.Image")));
                        this.xButton.Location = new System.Drawing.Point(278, 583);
                        this.xButton.Name = "xButton";
                        this.xButton.Size = new System.Drawing.Size(30, 30);
                        this.xButton.TabIndex = 49;
                        this.xButton.UseVisualStyleBackColor = false;
                        this.xButton.Click += new System.EventHandler(this.XStandardView_Click);
                        // 
                        // isoViewButton
                        // 
                        this.isoViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.isoViewButton.Image = ((System.Drawing.Image)(resources.GetObject("isoViewButton.Image")));
                        this.isoViewButton.Location = new System.Drawing.Point(386, 583);
                        this.isoViewButton.Name = "isoViewButton";
                        this.isoViewButton.Size = new System.Drawing.Size(30, 30);
                        this.isoViewButton.TabIndex = 51;
                        this.isoViewButton.UseVisualStyleBackColor = true;
                        this.isoViewButton.Click += new System.EventHandler(this.IsoViewButton_Click);
                        // 
                        // staticsDataSetName
                        // 
                        this.staticsDataSetName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                                    | System.Windows.Forms.AnchorStyles.Right)));
                        this.staticsDataSetName.BackColor = System.Drawing.Color.Gray;
                        this.staticsDataSetName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                        this.staticsDataSetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.staticsDataSetName.ForeColor = System.Drawing.Color.White;
                        this.staticsDataSetName.Location = new System.Drawing.Point(12, 549);
                        this.staticsDataSetName.Name = "staticsDataSetName";
                        this.staticsDataSetName.SingleLineColor = System.Drawing.Color.Gray;
                        this.staticsDataSetName.Size = new System.Drawing.Size(1237, 28);
                        this.staticsDataSetName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                        this.staticsDataSetName.TabIndex = 53;
                        this.staticsDataSetName.TextAlignment = System.Drawing.StringAlignment.Center;
                        // 
                        // bkProgress
                        // 
                        this.bkProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                        this.bkProgress.Location = new System.Drawing.Point(422, 583);
                        this.bkProgress.Name = "bkProgress";
                        this.bkProgress.Size = new System.Drawing.Size(827, 30);
                        this.bkProgress.TabIndex = 54;
                        this.bkProgress.TextVisible = true;
                        // 
                        // DecimatorDlg
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                        this.ClientSize = new System.Drawing.Size(1264, 621);
                        this.Controls.Add(this.bkProgress);
                        this.Controls.Add(this.staticsDataSetName);
                        this.Controls.Add(this.isoViewButton);
                        this.Controls.Add(this.zButton);
                        this.Controls.Add(this.yButton);
                        this.Controls.Add(this.xButton);
                        this.Controls.Add(this.displayButton);
                        this.Controls.Add(this.resetCameraButton);
                        this.Controls.Add(this.colorButton);
                        this.Controls.Add(this.groupBoxDecimationDistance);
                        this.Controls.Add(this.groupBoxDecimationPercentage);
                        this.Controls.Add(this.viewPanel);
                        this.Controls.Add(this.helpButton);
                        this.Controls.Add(this.cancelButton);
                        this.Controls.Add(this.okButton);
                        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                        this.MinimumSize = new System.Drawing.Size(1270, 650);
                        this.Name = "DecimatorDlg";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Text = "ToolsForRhino/Decimator.htm";
                        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.decimatorDlg_FormClosing);
                        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.decimatorDlg_FormClosed);
                        this.Load += new System.EventHandler(this.EmbossPushPullDlg_Load);
                        this.viewPanel.ResumeLayout(false);
                        this.groupBoxDecimationPercentage.ResumeLayout(false);
                        this.groupBoxDecimationDistance.ResumeLayout(false);
                        this.ResumeLayout(false);

                }

                #endregion

                private System.Windows.Forms.Button helpButton;
                private System.Windows.Forms.Button cancelButton;
                private System.Windows.Forms.Button okButton;
                private System.Windows.Forms.Button button10;
                private System.Windows.Forms.Button button20;
                private System.Windows.Forms.Button button30;
                private System.Windows.Forms.Button button40;
                private System.Windows.Forms.Button button50;
                private System.Windows.Forms.Button button60;
                private System.Windows.Forms.Button button70;
                private System.Windows.Forms.Button button80;
                private System.Windows.Forms.Button button90;
                private System.ComponentModel.BackgroundWorker bkDecimationWorker;
                private System.Windows.Forms.Button button0;
                private System.Windows.Forms.Panel viewPanel;
                private System.Windows.Forms.Panel animationPanel;
                private System.Windows.Forms.Button displayButton;
                private System.Windows.Forms.GroupBox groupBoxDecimationPercentage;
                private System.Windows.Forms.Button customPercentageButton;
                private System.Windows.Forms.GroupBox groupBoxDecimationDistance;
                private System.Windows.Forms.Button customDistanceButton;
                private System.Windows.Forms.Button distanceButton3;
                private System.Windows.Forms.Button distanceButton2;
                private System.Windows.Forms.Button distanceButton1;
                private System.Windows.Forms.Button colorButton;
                private System.Windows.Forms.Button resetCameraButton;
                private System.Windows.Forms.Button zButton;
                private System.Windows.Forms.Button yButton;
                private System.Windows.Forms.Button xButton;
                private System.Windows.Forms.Button isoViewButton;
                private System.Windows.Forms.ColorDialog colorDialog;
                private DevComponents.DotNetBar.LabelX staticsDataSetName;
                private DevComponents.DotNetBar.Controls.ProgressBarX bkProgress;
        }
}
