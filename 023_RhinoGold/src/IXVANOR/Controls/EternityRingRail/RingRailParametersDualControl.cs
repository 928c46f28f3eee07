/*
 * A WinForms control that puts two rail parameter editors side by side, the top rail on the left
 * and the bottom rail on the right, with a column of icons and a lock toggle between them. A
 * change in either editor is passed on through OnChange. While the lock is checked, the edited
 * side's parameters are first copied to the other side. InitializeComponent has to run before
 * InitializeToolTips, because the tooltips attach to controls inside the two editors.
 */
using System.Windows.Forms;
using RGLocalization;
using RhinoGold.Properties;
using EvroTra.Geometry.EternityRing.Parameters;

namespace RhinoGold.IXVANOR.Controls.EternityRingRail
{
    public class RingRailParametersDualControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel m_mainTable;
        private TableLayoutPanel m_imagesTable;
        private DevComponents.DotNetBar.ButtonX m_lockRail;
        private PictureBox m_railVerticalOffsetImage;
        private PictureBox m_railHorizontalShiftImage;
        private PictureBox m_railWidthImage;
        private PictureBox m_railRotationImage;
        private PictureBox m_railHeightImage;
        internal RingRailParametersControl topRailControl;
        internal RingRailParametersControl bottomRailControl;

        public RingRailParametersDualControl() {
            InitializeComponent();
            InitializeToolTips();
        }

        /// <summary>
        /// Raised after every change in either editor, with that editor as the sender.
        /// </summary>
        public event System.EventHandler OnChange;

        public EternityRingRailParameters BottomParameters {
            get { return bottomRailControl.Parameters; }
            set { bottomRailControl.Parameters = value; }
        }

        public EternityRingRailParameters TopParameters {
            get { return topRailControl.Parameters; }
            set { topRailControl.Parameters = value; }
        }

        /// <summary>
        /// The checked state is toggled by hand on each click. It starts checked, so the two rails
        /// begin linked.
        /// </summary>
        private void m_lockRail_Click(object sender, System.EventArgs e) {
            m_lockRail.Checked = !m_lockRail.Checked;
        }

        /// <summary>
        /// When linked, the top editor takes the bottom editor's parameters before listeners hear
        /// of the change.
        /// </summary>
        private void bottomRailControl_OnChange(object sender, System.EventArgs e) {
            if (m_lockRail.Checked)
                topRailControl.Parameters = bottomRailControl.Parameters;

            OnChange?.Invoke(sender, e);
        }

        private void topRailControl_OnChange(object sender, System.EventArgs e) {
            // Only the top rail's Enabled flag gates the bottom editor. If top is turned off, the
            // bottom editor is greyed out. Turning bottom off has no effect on top.
            bottomRailControl.Enabled = topRailControl.Parameters.Enabled;
            if (m_lockRail.Checked)
                bottomRailControl.Parameters = topRailControl.Parameters;

            OnChange?.Invoke(sender, e);
        }

        /// <summary>
        /// One shared ToolTip waits 500 ms before showing and stays up 5000 ms. ShowAlways lets it
        /// appear even when the form is inactive.
        /// </summary>
        private void InitializeToolTips() {
            var ttEnable = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // enable checkbox tooltip
            ttEnable.SetToolTip(this.topRailControl.m_enable, Localize.sEnable_top_rail);
            ttEnable.SetToolTip(this.topRailControl.m_enabledLabel, Localize.sEnable_top_rail);
            ttEnable.SetToolTip(this.bottomRailControl.m_enable, Localize.sEnable_bottom_rail);
            ttEnable.SetToolTip(this.bottomRailControl.m_enabledLabel, Localize.sEnable_bottom_rail);


            // lock toggle button
            m_lockRail.Tooltip = Localize.sLink_top_and_bottom_rail_values;

            // values
            ttEnable.SetToolTip(m_railWidthImage, Localize.sRail_Width);
            ttEnable.SetToolTip(this.topRailControl.m_railWidthNum, Localize.sTop_rail_width);
            ttEnable.SetToolTip(this.bottomRailControl.m_railWidthNum, Localize.sBottom_rail_width);

            ttEnable.SetToolTip(m_railHeightImage, Localize.sRail_Height);
            ttEnable.SetToolTip(this.topRailControl.m_height, Localize.sTop_rail_height);
            ttEnable.SetToolTip(this.bottomRailControl.m_height, Localize.sTop_rail_height);

            ttEnable.SetToolTip(m_railRotationImage, Localize.sRail_Rotation);
            ttEnable.SetToolTip(this.topRailControl.m_rotation, Localize.sRail_Rotation);
            ttEnable.SetToolTip(this.bottomRailControl.m_rotation, Localize.sBottom_rail_rotation);

            ttEnable.SetToolTip(m_railHorizontalShiftImage, Localize.sRail_horizontal_offset);
            ttEnable.SetToolTip(this.topRailControl.m_horOffset, Localize.sTop_rail_horizontal_offset);
            ttEnable.SetToolTip(this.bottomRailControl.m_horOffset, Localize.sBottom_rail_horizontal_offset);

            ttEnable.SetToolTip(m_railVerticalOffsetImage, Localize.sRail_vertical_offset);
            ttEnable.SetToolTip(this.topRailControl.m_verOffset, Localize.sTop_rail_vertical_offset);
            ttEnable.SetToolTip(this.bottomRailControl.m_verOffset, Localize.sBottom_rail_vertical_offset);
        }

        /// <summary>
        /// Disposes the components container when one exists. The base call then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editors get identical defaults: width 0.6, height 0.5, vertical offset 0.3, no
        /// profile. The main table splits the leftover width 50/50 around a fixed 36 px icon
        /// column. Icon rows 2 to 6 line up with the editors' value fields.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RingRailParametersDualControl));
            var topDefaults = new EternityRingRailParameters();
            var bottomDefaults = new EternityRingRailParameters();
            this.topRailControl = new RingRailParametersControl();
            this.bottomRailControl = new RingRailParametersControl();
            this.m_mainTable = new TableLayoutPanel();
            this.m_imagesTable = new TableLayoutPanel();
            this.m_railVerticalOffsetImage = new PictureBox();
            this.m_railHorizontalShiftImage = new PictureBox();
            this.m_lockRail = new DevComponents.DotNetBar.ButtonX();
            this.m_railWidthImage = new PictureBox();
            this.m_railRotationImage = new PictureBox();
            this.m_railHeightImage = new PictureBox();
            this.m_mainTable.SuspendLayout();
            this.m_imagesTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.m_railVerticalOffsetImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railHorizontalShiftImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railWidthImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railRotationImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railHeightImage).BeginInit();
            this.SuspendLayout();
            // 
            // topRailControl
            // 
            this.topRailControl.BackColor = System.Drawing.Color.Transparent;
            this.topRailControl.Dock = DockStyle.Fill;
            this.topRailControl.Image = (System.Drawing.Bitmap)resources.GetObject(ResourceStrings.StringTable2.ReadString(51932));
            this.topRailControl.Location = new System.Drawing.Point(3, 3);
            this.topRailControl.Name = ResourceStrings.StringTable2.ReadString(51987);
            topDefaults.Enabled = true;
            topDefaults.Height = 0.5;
            topDefaults.OffsetHorizontal = 0d;
            topDefaults.OffsetVertical = 0.3;
            topDefaults.Profile = null;
            topDefaults.Rotation = 0d;
            topDefaults.Width = 0.6;
            this.topRailControl.Parameters = topDefaults;
            this.topRailControl.Size = new System.Drawing.Size(143, 294);
            this.topRailControl.TabIndex = 0;
            this.topRailControl.OnChange += new System.EventHandler(this.topRailControl_OnChange);
            // 
            // bottomRailControl
            // 
            this.bottomRailControl.BackColor = System.Drawing.Color.Transparent;
            this.bottomRailControl.Dock = DockStyle.Fill;
            this.bottomRailControl.Image = (System.Drawing.Bitmap)resources.GetObject(ResourceStrings.StringTable2.ReadString(52030));
            this.bottomRailControl.Location = new System.Drawing.Point(188, 3);
            this.bottomRailControl.Name = ResourceStrings.StringTable2.ReadString(52091);
            bottomDefaults.Enabled = true;
            bottomDefaults.Height = 0.5;
            bottomDefaults.OffsetHorizontal = 0d;
            bottomDefaults.OffsetVertical = 0.3;
            bottomDefaults.Profile = null;
            bottomDefaults.Rotation = 0d;
            bottomDefaults.Width = 0.6;
            this.bottomRailControl.Parameters = bottomDefaults;
            this.bottomRailControl.Size = new System.Drawing.Size(143, 294);
            this.bottomRailControl.TabIndex = 0;
            this.bottomRailControl.OnChange += new System.EventHandler(this.bottomRailControl_OnChange);
            // 
            // m_mainTable
            // 
            this.m_mainTable.ColumnCount = 3;
            this.m_mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.m_mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36f));
            this.m_mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.m_mainTable.Controls.Add(this.bottomRailControl, 2, 0);
            this.m_mainTable.Controls.Add(this.topRailControl, 0, 0);
            this.m_mainTable.Controls.Add(this.m_imagesTable, 1, 0);
            this.m_mainTable.Dock = DockStyle.Fill;
            this.m_mainTable.Location = new System.Drawing.Point(0, 0);
            this.m_mainTable.Name = ResourceStrings.StringTable2.ReadString(52140);
            this.m_mainTable.RowCount = 1;
            this.m_mainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.m_mainTable.Size = new System.Drawing.Size(334, 300);
            this.m_mainTable.TabIndex = 1;
            // 
            // m_imagesTable
            // 
            this.m_imagesTable.BackColor = System.Drawing.Color.Transparent;
            this.m_imagesTable.ColumnCount = 1;
            this.m_imagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.m_imagesTable.Controls.Add(this.m_railVerticalOffsetImage, 0, 6);
            this.m_imagesTable.Controls.Add(this.m_railHorizontalShiftImage, 0, 5);
            this.m_imagesTable.Controls.Add(this.m_lockRail, 0, 1);
            this.m_imagesTable.Controls.Add(this.m_railWidthImage, 0, 2);
            this.m_imagesTable.Controls.Add(this.m_railRotationImage, 0, 4);
            this.m_imagesTable.Controls.Add(this.m_railHeightImage, 0, 3);
            this.m_imagesTable.Dock = DockStyle.Fill;
            this.m_imagesTable.Location = new System.Drawing.Point(152, 3);
            this.m_imagesTable.Name = ResourceStrings.StringTable2.ReadString(45711);
            this.m_imagesTable.RowCount = 7;
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 21f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 102f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.m_imagesTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.m_imagesTable.Size = new System.Drawing.Size(30, 294);
            this.m_imagesTable.TabIndex = 1;
            // 
            // m_railVerticalOffsetImage
            // 
            this.m_railVerticalOffsetImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(52181));
            this.m_railVerticalOffsetImage.Location = new System.Drawing.Point(0, 249);
            this.m_railVerticalOffsetImage.Margin = new Padding(0);
            this.m_railVerticalOffsetImage.Name = ResourceStrings.StringTable2.ReadString(52244);
            this.m_railVerticalOffsetImage.Size = new System.Drawing.Size(30, 32);
            this.m_railVerticalOffsetImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.m_railVerticalOffsetImage.TabIndex = 62;
            this.m_railVerticalOffsetImage.TabStop = false;
            // 
            // m_railHorizontalShiftImage
            // 
            this.m_railHorizontalShiftImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(52295));
            this.m_railHorizontalShiftImage.Location = new System.Drawing.Point(0, 219);
            this.m_railHorizontalShiftImage.Margin = new Padding(0);
            this.m_railHorizontalShiftImage.Name = ResourceStrings.StringTable2.ReadString(52362);
            this.m_railHorizontalShiftImage.Size = new System.Drawing.Size(30, 30);
            this.m_railHorizontalShiftImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.m_railHorizontalShiftImage.TabIndex = 58;
            this.m_railHorizontalShiftImage.TabStop = false;
            // 
            // m_lockRail
            // 
            this.m_lockRail.AccessibleRole = AccessibleRole.PushButton;
            this.m_lockRail.Anchor = AnchorStyles.None;
            this.m_lockRail.Checked = true;
            this.m_lockRail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_lockRail.FocusCuesEnabled = false;
            this.m_lockRail.Image = Resources.lock24x24;
            this.m_lockRail.Location = new System.Drawing.Point(3, 57);
            this.m_lockRail.Name = ResourceStrings.StringTable2.ReadString(52417);
            this.m_lockRail.Size = new System.Drawing.Size(24, 29);
            this.m_lockRail.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.m_lockRail.TabIndex = 9;
            this.m_lockRail.Click += new System.EventHandler(this.m_lockRail_Click);
            // 
            // m_railWidthImage
            // 
            this.m_railWidthImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(52458));
            this.m_railWidthImage.Location = new System.Drawing.Point(0, 123);
            this.m_railWidthImage.Margin = new Padding(0);
            this.m_railWidthImage.Name = ResourceStrings.StringTable2.ReadString(52503);
            this.m_railWidthImage.Size = new System.Drawing.Size(30, 30);
            this.m_railWidthImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.m_railWidthImage.TabIndex = 59;
            this.m_railWidthImage.TabStop = false;
            // 
            // m_railRotationImage
            // 
            this.m_railRotationImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(52536));
            this.m_railRotationImage.Location = new System.Drawing.Point(0, 185);
            this.m_railRotationImage.Margin = new Padding(0);
            this.m_railRotationImage.Name = ResourceStrings.StringTable2.ReadString(52587);
            this.m_railRotationImage.Size = new System.Drawing.Size(30, 32);
            this.m_railRotationImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.m_railRotationImage.TabIndex = 60;
            this.m_railRotationImage.TabStop = false;
            // 
            // m_railHeightImage
            // 
            this.m_railHeightImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(52626));
            this.m_railHeightImage.Location = new System.Drawing.Point(0, 153);
            this.m_railHeightImage.Margin = new Padding(0);
            this.m_railHeightImage.Name = ResourceStrings.StringTable2.ReadString(52673);
            this.m_railHeightImage.Size = new System.Drawing.Size(30, 32);
            this.m_railHeightImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.m_railHeightImage.TabIndex = 61;
            this.m_railHeightImage.TabStop = false;
            // 
            // RingRailParametersDualControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_mainTable);
            this.Name = ResourceStrings.StringTable2.ReadString(52708);
            this.Size = new System.Drawing.Size(334, 300);
            this.m_mainTable.ResumeLayout(false);
            this.m_imagesTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.m_railVerticalOffsetImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railHorizontalShiftImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railWidthImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railRotationImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_railHeightImage).EndInit();
            this.ResumeLayout(false);
        }
    }
}
