namespace RhinoGold.Comandos.Jewellery.CreateCustomSizes
{
    using DevComponents.DotNetBar.Controls;
    using RhinoGold.UI.Controls;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using System.Drawing;

    /// <summary>
    /// User Control to create new working ring sizes regions to the Ring Wizard command
    /// </summary>
    public class UserControlCreateCustomSizes : MainRhinoGoldUserControl
    {
        private EvroTra.Geometry.RingRegion ringRegion;

        private System.ComponentModel.IContainer components;
        private ButtonX buttonHelp;
        private DataGridView dataGridViewSizes;
        private ComboBox comboBoxRegions;
        private ButtonX buttonClose;
        private GroupPanel groupPanelRegions;
        private GroupPanel groupPanelSizes;
        private DataGridViewTextBoxColumn columnSize;
        private DataGridViewTextBoxColumn columnDiameter;
        private ButtonX buttonIcon;
        private ButtonX buttonAddRegion;
        private ButtonX buttonOk;
        private TableLayoutPanel tableLayoutPanelMain;
        private Panel panelButtons;
        private ButtonX buttonSave;
        private Line lineSeparator;



        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlCreateCustomSizes"/> class.
        /// </summary>
        public UserControlCreateCustomSizes()
        {

            this.ringRegion = new EvroTra.Geometry.RingRegion();
            InitializeComponent();

            this.groupPanelSizes.Text = RGLocalization.Localize.sRegion;
            this.columnSize.HeaderText = RGLocalization.Localize.sSize;
            this.columnDiameter.HeaderText = RGLocalization.Localize.sDiam;


            this.groupPanelRegions.Text = RGLocalization.Localize.sLoad_Regions;
            this.SetTopic(RGLocalization.Localize.sCustomRegion);


            ToolTip _aToolTip = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            _aToolTip.SetToolTip(buttonAddRegion, RGLocalization.Localize.toolbuttonAddNewRegion);
            _aToolTip.SetToolTip(buttonSave, RGLocalization.Localize.sSave);



            ControlStyler.ApplyStyle(this.groupPanelSizes);
            ControlStyler.ApplyStyle(this.groupPanelRegions);

        }


        /// <summary>
        /// Kills the control
        /// </summary>
        public void KillControl()
        {
            base.KillControl(true);
        }


        /// <summary>
        /// Handles the Load event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleLoadAction(object sender, System.EventArgs e)
        {
            comboBoxRegions.Items.Clear();


            foreach (EvroTra.Geometry.RingRegion region in EvroTra.Kernel.LibraryRingRegions.Regions)
            {
                comboBoxRegions.Items.Add(region.Name);
            }

            comboBoxRegions.DropDownStyle = ComboBoxStyle.DropDownList;

            this.ringRegion = EvroTra.Kernel.LibraryRingRegions.Regions[0];
            comboBoxRegions.SelectedIndex = 0;

        }


        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxRegions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleComboBoxRegionsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            var regName = comboBoxRegions.Text;
            this.ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(regName);
            dataGridViewSizes.Rows.Clear();

            int index = 0;
            if (this.ringRegion != null)
            {

                if (this.ringRegion.Sizes != null)
                {
                    foreach (KeyValuePair<string, double> size in this.ringRegion.Sizes)
                    {
                        dataGridViewSizes.Rows.Add();

                        dataGridViewSizes[0, index].Value = size.Key;
                        dataGridViewSizes[1, index].Value = size.Value.ToString(CultureInfo.InvariantCulture);

                        index++;
                    }
                }

                if (this.ringRegion.Icon != null)
                {
                    buttonIcon.Image = (System.Drawing.Image)this.ringRegion.Icon;
                }

                if (this.ringRegion.Name != null)
                {
                    comboBoxRegions.Text = this.ringRegion.Name;
                }
            }
        }



        /// <summary>
        /// Handles the Click event of the buttonClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonCloseClickAction(object sender, System.EventArgs e)
        {

            KillControl();
        }



        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonOkClickAction(object sender, System.EventArgs e)
        {
            KillControl();
        }



        /// <summary>
        /// Handles the CellEndEdit event of the dataGridViewSizes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void HandleCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// Handles the Click event of the buttonIcon control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonIconClickAction(object sender, System.EventArgs e)
        {
            Rhino.UI.OpenFileDialog icon_dialog = new Rhino.UI.OpenFileDialog()
            {
                InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures),
                Filter = RGLocalization.Localize.sImageFiles
            };

            if (icon_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (this.ringRegion == null)
                {
                    this.ringRegion = new EvroTra.Geometry.RingRegion();
                }

                this.ringRegion.Icon = new Bitmap(icon_dialog.FileName);
                buttonIcon.Image = (System.Drawing.Image)this.ringRegion.Icon;
            }

        }


        /// <summary>
        /// Handles the Click event of the buttonAddRegion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonAddRegionClickAction(object sender, System.EventArgs e)
        {
            string input;
            Rhino.UI.Dialogs.ShowEditBox(RGLocalization.Localize.sName, RGLocalization.Localize.sRegion, string.Empty, false, out input);

            if(string.IsNullOrEmpty(input))
            return;

            this.ringRegion = new EvroTra.Geometry.RingRegion() { Name = input };

            int index = comboBoxRegions.Items.Add(input);
            comboBoxRegions.SelectedIndex = index;

        }


        /// <summary>
        /// Handles the Click event of the buttonHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonHelpClickAction(object sender, System.EventArgs e)
        {

            EvroTra.Tools.Help.RunHelp("CreateCustomSizes");
        }


        /// <summary>
        /// Handles the Click event of the buttonSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandleButtonSaveClickAction(object sender, System.EventArgs e)
        {
            var regName = comboBoxRegions.Text;

            if (string.IsNullOrEmpty(regName))
                return;

            if (this.ringRegion == null)
                this.ringRegion = new EvroTra.Geometry.RingRegion();

            if (buttonIcon.Image != null)
                this.ringRegion.Icon = new Bitmap(buttonIcon.Image);
            this.ringRegion.Name = regName;

            this.ringRegion.Sizes.Clear();


            int i = 0;
            while (i < dataGridViewSizes.Rows.Count)
            {
                if (dataGridViewSizes.Rows[i].Cells[0].Value != null)
                {
                    if (dataGridViewSizes.Rows[i].Cells[1].Value != null)
                    {
                        string sizeLabel = dataGridViewSizes.Rows[i].Cells[0].Value.ToString();
                        string sizeValue = dataGridViewSizes.Rows[i].Cells[1].Value.ToString();

                        if (!string.IsNullOrEmpty(sizeLabel))
                        {
                            if (!string.IsNullOrEmpty(sizeValue))
                            {
                                double dimension;
                                if (double.TryParse(sizeValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dimension) || double.TryParse(sizeValue, out dimension))
                                {
                                    if (!this.ringRegion.Sizes.ContainsKey(sizeLabel))
                                    {
                                        this.ringRegion.Sizes.Add(sizeLabel, dimension);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(RGLocalization.Localize.sDuplicated_sizes, RGLocalization.Localize.sError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                i++;
            }

            if (this.ringRegion.Sizes.Count != 0)
            EvroTra.Kernel.LibraryRingRegions.AddOrReplace(this.ringRegion);
        }



        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(UserControlCreateCustomSizes));

            this.groupPanelSizes = new GroupPanel();
            this.buttonIcon = new ButtonX();
            this.dataGridViewSizes = new DataGridView();
            this.columnSize = new DataGridViewTextBoxColumn();
            this.columnDiameter = new DataGridViewTextBoxColumn();
            this.groupPanelRegions = new GroupPanel();
            this.buttonAddRegion = new ButtonX();
            this.comboBoxRegions = new ComboBox();
            this.buttonHelp = new ButtonX();
            this.buttonClose = new ButtonX();
            this.buttonOk = new ButtonX();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.panelButtons = new Panel();
            this.buttonSave = new ButtonX();
            this.lineSeparator = new Line();
            this.groupPanelSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewSizes).BeginInit();
            this.groupPanelRegions.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelSizes
            // 
            this.groupPanelSizes.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSizes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSizes.Controls.Add(this.buttonIcon);
            this.groupPanelSizes.Controls.Add(this.dataGridViewSizes);
            this.groupPanelSizes.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSizes.Location = new System.Drawing.Point(4, 84);
            this.groupPanelSizes.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanelSizes.Name = "groupPanelSizes";
            this.groupPanelSizes.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.groupPanelSizes.Size = new System.Drawing.Size(1117, 392);
            this.groupPanelSizes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSizes.Style.BackColorGradientAngle = 90;
            this.groupPanelSizes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSizes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderBottomWidth = 1;
            this.groupPanelSizes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSizes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderLeftWidth = 1;
            this.groupPanelSizes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderRightWidth = 1;
            this.groupPanelSizes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSizes.Style.BorderTopWidth = 1;
            this.groupPanelSizes.Style.CornerDiameter = 4;
            this.groupPanelSizes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSizes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSizes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSizes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSizes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSizes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSizes.TabIndex = 93;
            this.groupPanelSizes.Text = "groupPanelSizes";
            // 
            // buttonIcon
            // 
            this.buttonIcon.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.buttonIcon.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonIcon.Location = new System.Drawing.Point(2, 4);
            this.buttonIcon.Name = "buttonIcon";
            this.buttonIcon.Size = new System.Drawing.Size(1104, 74);
            this.buttonIcon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonIcon.TabIndex = 13;
            this.buttonIcon.Click += new System.EventHandler(this.HandleButtonIconClickAction);
            // 
            // dataGridViewSizes
            // 
            this.dataGridViewSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewSizes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSizes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                        this.columnSize,
                        this.columnDiameter
            });
            this.dataGridViewSizes.Location = new System.Drawing.Point(2, 84);
            this.dataGridViewSizes.Name = "dataGridViewSizes";
            this.dataGridViewSizes.Size = new System.Drawing.Size(1104, 267);
            this.dataGridViewSizes.TabIndex = 12;
            this.dataGridViewSizes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleCellEndEdit);
            // 
            // columnSize
            // 
            this.columnSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnSize.HeaderText = "columnSize";
            this.columnSize.Name = "columnSize";
            this.columnSize.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnDiameter
            // 
            this.columnDiameter.HeaderText = "columnDiameter";
            this.columnDiameter.Name = "columnDiameter";
            this.columnDiameter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnDiameter.Width = 85;
            // 
            // groupPanelRegions
            // 
            this.groupPanelRegions.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRegions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRegions.Controls.Add(this.buttonAddRegion);
            this.groupPanelRegions.Controls.Add(this.comboBoxRegions);
            this.groupPanelRegions.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRegions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRegions.Location = new System.Drawing.Point(5, 5);
            this.groupPanelRegions.Margin = new System.Windows.Forms.Padding(5);
            this.groupPanelRegions.Name = "groupPanelRegions";
            this.groupPanelRegions.Padding = new System.Windows.Forms.Padding(2);
            this.groupPanelRegions.Size = new System.Drawing.Size(1115, 70);
            // 
            // groupPanelRegions.Style
            // 
            this.groupPanelRegions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRegions.Style.BackColorGradientAngle = 90;
            this.groupPanelRegions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRegions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegions.Style.BorderBottomWidth = 1;
            this.groupPanelRegions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRegions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegions.Style.BorderLeftWidth = 1;
            this.groupPanelRegions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegions.Style.BorderRightWidth = 1;
            this.groupPanelRegions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegions.Style.BorderTopWidth = 1;
            this.groupPanelRegions.Style.CornerDiameter = 4;
            this.groupPanelRegions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRegions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelRegions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRegions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // groupPanelRegions.StyleMouseDown
            // 
            this.groupPanelRegions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // groupPanelRegions.StyleMouseOver
            // 
            this.groupPanelRegions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegions.TabIndex = 92;
            this.groupPanelRegions.Text = "groupPanelRegions";
            // 
            // buttonAddRegion
            // 
            this.buttonAddRegion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAddRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddRegion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAddRegion.Location = new System.Drawing.Point(1080, 9);
            this.buttonAddRegion.Name = "buttonAddRegion";
            this.buttonAddRegion.Size = new System.Drawing.Size(24, 21);
            this.buttonAddRegion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAddRegion.TabIndex = 14;
            this.buttonAddRegion.Text = "buttonAddRegion";
            this.buttonAddRegion.Click += new System.EventHandler(this.HandleButtonAddRegionClickAction);
            // 
            // comboBoxRegions
            // 
            this.comboBoxRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.comboBoxRegions.FormattingEnabled = true;
            this.comboBoxRegions.Location = new System.Drawing.Point(5, 9);
            this.comboBoxRegions.Name = "comboBoxRegions";
            this.comboBoxRegions.Size = new System.Drawing.Size(1069, 21);
            this.comboBoxRegions.TabIndex = 11;
            this.comboBoxRegions.SelectedIndexChanged += new System.EventHandler(this.HandleComboBoxRegionsSelectedIndexChanged);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(60, 0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(30, 31);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 91;
            this.buttonHelp.Click += new System.EventHandler(this.HandleButtonHelpClickAction);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.Location = new System.Drawing.Point(0, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(30, 31);
            this.buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonClose.TabIndex = 89;
            this.buttonClose.Click += new System.EventHandler(this.HandleButtonCloseClickAction);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.Location = new System.Drawing.Point(30, 0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(30, 31);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 90;
            this.buttonOk.Click += new System.EventHandler(this.HandleButtonOkClickAction);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelRegions, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelSizes, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 521);
            this.tableLayoutPanelMain.TabIndex = 94;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.lineSeparator);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Controls.Add(this.buttonOk);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 483);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1119, 31);
            this.panelButtons.TabIndex = 94;
            // 
            // buttonSave
            // 
            this.buttonSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSave.Image = (System.Drawing.Image)RhinoGold.Properties.Resources.save_icon___custom_regions1;
            this.buttonSave.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonSave.Location = new System.Drawing.Point(98, 0);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(30, 31);
            this.buttonSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSave.TabIndex = 92;
            this.buttonSave.Click += new System.EventHandler(this.HandleButtonSaveClickAction);
            // 
            // lineSeparator
            // 
            this.lineSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.lineSeparator.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator.Location = new System.Drawing.Point(90, 0);
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparator.Size = new System.Drawing.Size(8, 31);
            this.lineSeparator.TabIndex = 93;
            this.lineSeparator.Text = "lineSeparator";
            this.lineSeparator.VerticalLine = true;
            // 
            // UserControlCreateCustomSizes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlCreateCustomSizes";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.HandleLoadAction);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.groupPanelSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewSizes).EndInit();
            this.groupPanelRegions.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
