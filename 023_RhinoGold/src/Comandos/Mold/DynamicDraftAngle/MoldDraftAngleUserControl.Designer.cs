namespace RhinoGold.Comandos.Mold.DynamicDraftAngle
{
    partial class MoldDraftAngleUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldDraftAngleUserControl));
            this.ProgressBarx1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.groupAngle = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_vectors = new System.Windows.Forms.ListBox();
            this.btn_color = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_remove = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownAdv1 = new System.Windows.Forms.NumericUpDown();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_pick_Point = new System.Windows.Forms.Button();
            this.btn_top = new System.Windows.Forms.Button();
            this.btn_bottom = new System.Windows.Forms.Button();
            this.btn_front = new System.Windows.Forms.Button();
            this.btn_right = new System.Windows.Forms.Button();
            this.btn_left = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.btn_cplane = new System.Windows.Forms.Button();
            this.cmb_quality = new System.Windows.Forms.ComboBox();
            this.coloritem1 = new DevComponents.Editors.ComboItem();
            this.coloritem2 = new DevComponents.Editors.ComboItem();
            this.coloritem3 = new DevComponents.Editors.ComboItem();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupAngle.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_color)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdv1)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProgressBarx1
            // 
            this.ProgressBarx1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProgressBarx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBarx1.Location = new System.Drawing.Point(3, 349);
            this.ProgressBarx1.Name = "ProgressBarx1";
            this.ProgressBarx1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.ProgressBarx1.Size = new System.Drawing.Size(1119, 16);
            this.ProgressBarx1.TabIndex = 105;
            this.ProgressBarx1.Text = "ProgressBarx1";
            this.ProgressBarx1.Value = 50;
            this.ProgressBarx1.Visible = false;
            // 
            // groupAngle
            // 
            this.groupAngle.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupAngle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupAngle.Controls.Add(this.tableLayoutPanel2);
            this.groupAngle.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAngle.Location = new System.Drawing.Point(3, 83);
            this.groupAngle.Name = "groupAngle";
            this.groupAngle.Size = new System.Drawing.Size(1119, 260);
            this.groupAngle.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupAngle.Style.BackColorGradientAngle = 90;
            this.groupAngle.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupAngle.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupAngle.Style.BorderBottomWidth = 1;
            this.groupAngle.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupAngle.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupAngle.Style.BorderLeftWidth = 1;
            this.groupAngle.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupAngle.Style.BorderRightWidth = 1;
            this.groupAngle.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupAngle.Style.BorderTopWidth = 1;
            this.groupAngle.Style.CornerDiameter = 4;
            this.groupAngle.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupAngle.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupAngle.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupAngle.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupAngle.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupAngle.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupAngle.TabIndex = 106;
            this.groupAngle.Text = "Parameters";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmb_quality, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1113, 239);
            this.tableLayoutPanel2.TabIndex = 128;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.cmb_vectors, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_color, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1107, 115);
            this.tableLayoutPanel3.TabIndex = 129;
            // 
            // cmb_vectors
            // 
            this.cmb_vectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_vectors.FormattingEnabled = true;
            this.cmb_vectors.Location = new System.Drawing.Point(556, 3);
            this.cmb_vectors.Name = "cmb_vectors";
            this.cmb_vectors.Size = new System.Drawing.Size(548, 109);
            this.cmb_vectors.TabIndex = 70;
            this.cmb_vectors.Click += new System.EventHandler(this.cmbAzimuthSelectedIndexChanged);
            // 
            // btn_color
            // 
            this.btn_color.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_color.Cursor = System.Windows.Forms.Cursors.Cross;
            this.btn_color.Image = ((System.Drawing.Image)(resources.GetObject("btn_color.Image")));
            this.btn_color.Location = new System.Drawing.Point(224, 3);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(104, 109);
            this.btn_color.TabIndex = 74;
            this.btn_color.TabStop = false;
            this.btn_color.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_color_Paint);
            this.btn_color.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_color_MouseDown);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 166);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1107, 29);
            this.tableLayoutPanel4.TabIndex = 128;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel5.Controls.Add(this.btn_remove, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btn_save, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(556, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(548, 23);
            this.tableLayoutPanel5.TabIndex = 130;
            // 
            // btn_remove
            // 
            this.btn_remove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_remove.Image = Properties.Resources.ICO_MOLD_MENYS;
            this.btn_remove.Location = new System.Drawing.Point(525, 3);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(20, 17);
            this.btn_remove.TabIndex = 78;
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // btn_save
            // 
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Image = Properties.Resources.ICO_MOLD_MES;
            this.btn_save.Location = new System.Drawing.Point(500, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(19, 17);
            this.btn_save.TabIndex = 71;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.numericUpDownAdv1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(547, 23);
            this.tableLayoutPanel6.TabIndex = 129;
            // 
            // numericUpDownAdv1
            // 
            this.numericUpDownAdv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownAdv1.Location = new System.Drawing.Point(48, 3);
            this.numericUpDownAdv1.Name = "numericUpDownAdv1";
            this.numericUpDownAdv1.Size = new System.Drawing.Size(496, 20);
            this.numericUpDownAdv1.TabIndex = 69;
            this.numericUpDownAdv1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownAdv1.ValueChanged += new System.EventHandler(this.NumericUpDownAdv1ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(39, 17);
            this.labelX1.TabIndex = 77;
            this.labelX1.Text = "Angle";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 8;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel7.Controls.Add(this.btn_pick_Point, 7, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_top, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_bottom, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_front, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_right, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_left, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_back, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_cplane, 6, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1107, 36);
            this.tableLayoutPanel7.TabIndex = 129;
            // 
            // btn_pick_Point
            // 
            this.btn_pick_Point.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_pick_Point.Image = Properties.Resources.ICO_MOLD_DRAFT_PICKAPOINT;
            this.btn_pick_Point.Location = new System.Drawing.Point(969, 3);
            this.btn_pick_Point.Name = "btn_pick_Point";
            this.btn_pick_Point.Size = new System.Drawing.Size(135, 30);
            this.btn_pick_Point.TabIndex = 86;
            this.btn_pick_Point.UseVisualStyleBackColor = true;
            this.btn_pick_Point.Click += new System.EventHandler(this.btn_pick_Point_Click);
            // 
            // btn_top
            // 
            this.btn_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_top.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_TOP;
            this.btn_top.Location = new System.Drawing.Point(3, 3);
            this.btn_top.Name = "btn_top";
            this.btn_top.Size = new System.Drawing.Size(132, 30);
            this.btn_top.TabIndex = 79;
            this.btn_top.UseVisualStyleBackColor = true;
            this.btn_top.Click += new System.EventHandler(this.btn_top_Click);
            // 
            // btn_bottom
            // 
            this.btn_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_bottom.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_BOTTOM;
            this.btn_bottom.Location = new System.Drawing.Point(141, 3);
            this.btn_bottom.Name = "btn_bottom";
            this.btn_bottom.Size = new System.Drawing.Size(132, 30);
            this.btn_bottom.TabIndex = 80;
            this.btn_bottom.UseVisualStyleBackColor = true;
            this.btn_bottom.Click += new System.EventHandler(this.btn_bottom_Click);
            // 
            // btn_front
            // 
            this.btn_front.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_front.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_FRONT;
            this.btn_front.Location = new System.Drawing.Point(279, 3);
            this.btn_front.Name = "btn_front";
            this.btn_front.Size = new System.Drawing.Size(132, 30);
            this.btn_front.TabIndex = 81;
            this.btn_front.UseVisualStyleBackColor = true;
            this.btn_front.Click += new System.EventHandler(this.btn_front_Click);
            // 
            // btn_right
            // 
            this.btn_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_right.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_RIGHT;
            this.btn_right.Location = new System.Drawing.Point(417, 3);
            this.btn_right.Name = "btn_right";
            this.btn_right.Size = new System.Drawing.Size(132, 30);
            this.btn_right.TabIndex = 82;
            this.btn_right.UseVisualStyleBackColor = true;
            this.btn_right.Click += new System.EventHandler(this.btn_right_Click);
            // 
            // btn_left
            // 
            this.btn_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_left.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_LEFT;
            this.btn_left.Location = new System.Drawing.Point(555, 3);
            this.btn_left.Name = "btn_left";
            this.btn_left.Size = new System.Drawing.Size(132, 30);
            this.btn_left.TabIndex = 83;
            this.btn_left.UseVisualStyleBackColor = true;
            this.btn_left.Click += new System.EventHandler(this.btn_left_Click);
            // 
            // btn_back
            // 
            this.btn_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_back.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_BACK;
            this.btn_back.Location = new System.Drawing.Point(693, 3);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(132, 30);
            this.btn_back.TabIndex = 84;
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_cplane
            // 
            this.btn_cplane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cplane.Image = Properties.Resources.ICO_MOLD_DRAFT_VIEW_CPLANE;
            this.btn_cplane.Location = new System.Drawing.Point(831, 3);
            this.btn_cplane.Name = "btn_cplane";
            this.btn_cplane.Size = new System.Drawing.Size(132, 30);
            this.btn_cplane.TabIndex = 85;
            this.btn_cplane.UseVisualStyleBackColor = true;
            this.btn_cplane.Click += new System.EventHandler(this.btn_cplane_Click);
            // 
            // cmb_quality
            // 
            this.cmb_quality.DisplayMember = "Text";
            this.cmb_quality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_quality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_quality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_quality.FormattingEnabled = true;
            this.cmb_quality.ItemHeight = 14;
            this.cmb_quality.Items.AddRange(new object[] {
            this.coloritem1,
            this.coloritem2,
            this.coloritem3});
            this.cmb_quality.Location = new System.Drawing.Point(3, 201);
            this.cmb_quality.Name = "cmb_quality";
            this.cmb_quality.Size = new System.Drawing.Size(1107, 20);
            this.cmb_quality.TabIndex = 75;
            this.cmb_quality.TabStop = false;
            this.cmb_quality.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CmbQualityDrawItem);
            this.cmb_quality.SelectedIndexChanged += new System.EventHandler(this.CmbQualityOnSelectedIndexChanged);
            // 
            // coloritem1
            // 
            this.coloritem1.Text = "Fast";
            // 
            // coloritem2
            // 
            this.coloritem2.Text = "Medium";
            // 
            // coloritem3
            // 
            this.coloritem3.Text = "Precise";
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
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
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ((uint)(1u));
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1119, 74);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 122;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry1OnSelectedGeometry);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Image = Properties.Resources.help;
            this.buttonX3.Location = new System.Drawing.Point(63, 3);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(25, 35);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 127;
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Image = Properties.Resources.delete;
            this.buttonX2.Location = new System.Drawing.Point(33, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(25, 35);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 126;
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_ok.Image = Properties.Resources.ICO_ACCEPT;
            this.btn_ok.Location = new System.Drawing.Point(3, 3);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(25, 35);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 125;
            this.btn_ok.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupAngle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgressBarx1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 266F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel1.TabIndex = 128;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Controls.Add(this.buttonX3);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 371);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1119, 428);
            this.panel1.TabIndex = 0;
            // 
            // MoldDraftAngleUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldDraftAngleUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.MoldDraftAngleUserControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.groupAngle.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_color)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdv1)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.ProgressBarX ProgressBarx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupAngle;
        internal System.Windows.Forms.Button btn_pick_Point;
        internal System.Windows.Forms.Button btn_cplane;
        internal System.Windows.Forms.Button btn_back;
        internal System.Windows.Forms.Button btn_left;
        internal System.Windows.Forms.Button btn_right;
        internal System.Windows.Forms.Button btn_front;
        internal System.Windows.Forms.Button btn_bottom;
        internal System.Windows.Forms.Button btn_top;
        internal System.Windows.Forms.Button btn_remove;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox cmb_quality;
        private DevComponents.Editors.ComboItem coloritem1;
        private DevComponents.Editors.ComboItem coloritem2;
        private DevComponents.Editors.ComboItem coloritem3;
        private System.Windows.Forms.PictureBox btn_color;
        internal System.Windows.Forms.ListBox cmb_vectors;
        internal System.Windows.Forms.Button btn_save;
        internal System.Windows.Forms.NumericUpDown numericUpDownAdv1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    }
}
