namespace RhinoGold.Comandos.Transform.DynamicBend
{
    partial class UserControlDynamicBend
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicBend));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.switchFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.switchStraight = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.switchSymetry = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchPreserve = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.Switch_Rigid = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchReplaceGeometry = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonX_Help = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_Clear = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_OK = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel_ShowDialog = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel_ShowDialog.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel3);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 86);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1113, 173);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 108;
            this.groupPanel1.Text = "Parameters";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.labelX11, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelX3, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.switchFlip, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelX2, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.switchStraight, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelX6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelX1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelX5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.switchSymetry, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.switchPreserve, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.Switch_Rigid, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.switchReplaceGeometry, 1, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1107, 152);
            this.tableLayoutPanel3.TabIndex = 112;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Location = new System.Drawing.Point(3, 128);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(547, 21);
            this.labelX11.TabIndex = 119;
            this.labelX11.Text = "Replace";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Location = new System.Drawing.Point(3, 103);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(547, 19);
            this.labelX3.TabIndex = 127;
            this.labelX3.Text = "Straight";
            // 
            // switchFlip
            // 
            // 
            // 
            // 
            this.switchFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchFlip.BackColor = System.Drawing.Color.Transparent;
            this.switchFlip.Location = new System.Drawing.Point(556, 3);
            this.switchFlip.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchFlip.Name = "switchFlip";
            this.switchFlip.Size = new System.Drawing.Size(65, 20);
            this.switchFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchFlip.TabIndex = 122;
            this.switchFlip.ValueChanged += new System.EventHandler(this.OnFlipChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Location = new System.Drawing.Point(3, 78);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(547, 19);
            this.labelX2.TabIndex = 125;
            this.labelX2.Text = "Symmetry";
            // 
            // switchStraight
            // 
            // 
            // 
            // 
            this.switchStraight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchStraight.BackColor = System.Drawing.Color.Transparent;
            this.switchStraight.Location = new System.Drawing.Point(556, 103);
            this.switchStraight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchStraight.Name = "switchStraight";
            this.switchStraight.Size = new System.Drawing.Size(65, 20);
            this.switchStraight.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchStraight.TabIndex = 126;
            this.switchStraight.ValueChanged += new System.EventHandler(this.OnSwitchStraight);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX6.Location = new System.Drawing.Point(3, 53);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(547, 19);
            this.labelX6.TabIndex = 121;
            this.labelX6.Text = "Rigid";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(547, 19);
            this.labelX1.TabIndex = 117;
            this.labelX1.Text = "Preserve Geometry";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Location = new System.Drawing.Point(3, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(547, 19);
            this.labelX5.TabIndex = 123;
            this.labelX5.Text = "Flip Axis";
            // 
            // switchSymetry
            // 
            // 
            // 
            // 
            this.switchSymetry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchSymetry.BackColor = System.Drawing.Color.Transparent;
            this.switchSymetry.Location = new System.Drawing.Point(556, 78);
            this.switchSymetry.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchSymetry.Name = "switchSymetry";
            this.switchSymetry.Size = new System.Drawing.Size(65, 20);
            this.switchSymetry.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchSymetry.TabIndex = 124;
            this.switchSymetry.Value = true;
            this.switchSymetry.ValueChanged += new System.EventHandler(this.On_Symmetry);
            // 
            // switchPreserve
            // 
            // 
            // 
            // 
            this.switchPreserve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchPreserve.BackColor = System.Drawing.Color.Transparent;
            this.switchPreserve.Location = new System.Drawing.Point(556, 28);
            this.switchPreserve.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchPreserve.Name = "switchPreserve";
            this.switchPreserve.Size = new System.Drawing.Size(65, 20);
            this.switchPreserve.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchPreserve.TabIndex = 116;
            this.switchPreserve.ValueChanged += new System.EventHandler(this.OnSwichtPreserve);
            // 
            // Switch_Rigid
            // 
            // 
            // 
            // 
            this.Switch_Rigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Switch_Rigid.BackColor = System.Drawing.Color.Transparent;
            this.Switch_Rigid.Location = new System.Drawing.Point(556, 53);
            this.Switch_Rigid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.Switch_Rigid.Name = "Switch_Rigid";
            this.Switch_Rigid.Size = new System.Drawing.Size(65, 20);
            this.Switch_Rigid.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Switch_Rigid.TabIndex = 120;
            this.Switch_Rigid.ValueChanged += new System.EventHandler(this.OnSwitch_Rigid);
            // 
            // switchReplaceGeometry
            // 
            // 
            // 
            // 
            this.switchReplaceGeometry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchReplaceGeometry.BackColor = System.Drawing.Color.Transparent;
            this.switchReplaceGeometry.Location = new System.Drawing.Point(556, 128);
            this.switchReplaceGeometry.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.switchReplaceGeometry.Name = "switchReplaceGeometry";
            this.switchReplaceGeometry.Size = new System.Drawing.Size(65, 20);
            this.switchReplaceGeometry.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.switchReplaceGeometry.TabIndex = 118;
            this.switchReplaceGeometry.Value = true;
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundStyle.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry1.LockElements = false;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 0u;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1113, 77);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 107;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometryOnSelectedGeometry);
            this.selectGeometry1.StartSelecting += new System.EventHandler(this.OnSelectGeometryOnStartSelecting);
            this.selectGeometry1.FinishSelecting += new System.EventHandler(this.OnSelectGeometryOnFinishSelecting);
            // 
            // buttonX_Help
            // 
            this.buttonX_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX_Help.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonX_Help.Location = new System.Drawing.Point(77, 3);
            this.buttonX_Help.Name = "buttonX_Help";
            this.buttonX_Help.Size = new System.Drawing.Size(31, 29);
            this.buttonX_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_Help.TabIndex = 111;
            this.buttonX_Help.Click += new System.EventHandler(this.OnButtonXHelpClick);
            // 
            // buttonX_Clear
            // 
            this.buttonX_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Clear.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX_Clear.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonX_Clear.Location = new System.Drawing.Point(40, 3);
            this.buttonX_Clear.Name = "buttonX_Clear";
            this.buttonX_Clear.Size = new System.Drawing.Size(30, 29);
            this.buttonX_Clear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_Clear.TabIndex = 110;
            this.buttonX_Clear.Click += new System.EventHandler(this.OnButtonXClearClick);
            // 
            // buttonX_OK
            // 
            this.buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX_OK.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_OK.Image")));
            this.buttonX_OK.Location = new System.Drawing.Point(3, 3);
            this.buttonX_OK.Name = "buttonX_OK";
            this.buttonX_OK.Size = new System.Drawing.Size(30, 29);
            this.buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_OK.TabIndex = 109;
            this.buttonX_OK.Click += new System.EventHandler(this.OnButtonX_OK_Loading);
            // 
            // tableLayoutPanel_ShowDialog
            // 
            this.tableLayoutPanel_ShowDialog.ColumnCount = 3;
            this.tableLayoutPanel_ShowDialog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_ShowDialog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_ShowDialog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_ShowDialog.Controls.Add(this.buttonX_OK, 0, 0);
            this.tableLayoutPanel_ShowDialog.Controls.Add(this.buttonX_Clear, 1, 0);
            this.tableLayoutPanel_ShowDialog.Controls.Add(this.buttonX_Help, 2, 0);
            this.tableLayoutPanel_ShowDialog.Location = new System.Drawing.Point(3, 265);
            this.tableLayoutPanel_ShowDialog.Name = "tableLayoutPanel_ShowDialog";
            this.tableLayoutPanel_ShowDialog.RowCount = 1;
            this.tableLayoutPanel_ShowDialog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_ShowDialog.Size = new System.Drawing.Size(111, 35);
            this.tableLayoutPanel_ShowDialog.TabIndex = 113;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel_ShowDialog, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1119, 314);
            this.tableLayoutPanel1.TabIndex = 114;
            // 
            // UserControlDynamicBend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlDynamicBend";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.OnLoad_Form);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel_ShowDialog.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.ButtonX buttonX_Help;
        private DevComponents.DotNetBar.ButtonX buttonX_Clear;
        private DevComponents.DotNetBar.ButtonX buttonX_OK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ShowDialog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.SwitchButton switchReplaceGeometry;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchStraight;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.SwitchButton switchSymetry;
        private DevComponents.DotNetBar.Controls.SwitchButton switchPreserve;
        private DevComponents.DotNetBar.Controls.SwitchButton Switch_Rigid;
        private DevComponents.DotNetBar.Controls.SwitchButton switchFlip;
    }
}
