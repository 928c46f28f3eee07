namespace RhinoGold.Comandos.Transform.MoveNormalToSurface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;

    public class UserControlMoveNormalToSurface : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region RhinoGold Code

        private readonly System.Collections.Generic.List<EvroTra.Gumballs.Gumball1D> movesFake;
        private readonly System.Collections.Generic.List<EvroTra.Geometry.MoveObjectsByNormal> movesToSurface;
        private bool bChanging;
        private DevComponents.DotNetBar.ButtonX toolHelp;
        private DevComponents.DotNetBar.ButtonX toolClose;
        private DevComponents.DotNetBar.ButtonX OKButton;
        private DevComponents.DotNetBar.Controls.GroupPanel optionsGroupPanel;
        private DevComponents.DotNetBar.Controls.SwitchButton showOriginalSwitchButton;
        private System.Windows.Forms.Label incrementLabel;
        private System.Windows.Forms.Label applyToAllLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton applyToAllSwitch;
        private System.Windows.Forms.Label deleteOriginalLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton replaceOriginalSwitchButton;
        private System.Windows.Forms.Label showOriginalLabel;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometrySelectGeometry;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometrySelectGeometry1;
        private DevComponents.DotNetBar.LabelX selectionLabelX;
        private DevComponents.DotNetBar.LabelX selectionNameLabelX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel mainTableLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown distanceTextBox;
        private DevComponents.DotNetBar.Controls.SwitchButton incrementSwitchButton;
        private DevComponents.DotNetBar.Controls.SwitchButton flipAllSwitchButton;
        private System.Windows.Forms.Label distanceLabel;
        private System.Windows.Forms.Label flipLabel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControlMoveNormalToSurface() : base(RGLocalization.Common.comMoveNormalToSurface)
        {
            InitializeComponent();
            // Inicializar listas
            movesToSurface = new System.Collections.Generic.List<EvroTra.Geometry.MoveObjectsByNormal>();
            movesFake = new System.Collections.Generic.List<EvroTra.Gumballs.Gumball1D>();

            // Inicializar componentes
            InitializeComponents();

            // Inicializar skin
            InitializeSkin();

            // Eventos
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += new System.EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            Rhino.Display.DisplayPipeline.PostDrawObjects += new System.EventHandler<Rhino.Display.DrawEventArgs>(OnPostDrawObjects);


            selectGeometrySelectGeometry.LoadRhinoPreSelectedGeometry(null, false);
        }

        public override void KillControl(bool addToDoc = true)
        {
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= new System.EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            Rhino.Display.DisplayPipeline.PostDrawObjects -= new System.EventHandler<Rhino.Display.DrawEventArgs>(OnPostDrawObjects);

            // Mostrar geometría original
            selectGeometrySelectGeometry.RhinoObjects.ForEach(r => Rhino.RhinoDoc.ActiveDoc.Objects.Show(r, true));

            // Añadir geometría
            if (addToDoc)
            {
                if (selectGeometrySelectGeometry.RhinoObjects.Count == movesToSurface.Count)
                {
                    uint id = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comMoveOnSurface);
                    for (int i = 0; i < selectGeometrySelectGeometry.RhinoObjects.Count; i++)
                    {
                        Rhino.DocObjects.RhinoObject source = selectGeometrySelectGeometry.RhinoObjects[i];
                        Rhino.RhinoDoc.ActiveDoc.Objects.Transform(source.Id, movesToSurface[i].Transform, replaceOriginalSwitchButton.Value);
                    }
                    bool success = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(id);
                }
            }

            movesFake.ForEach(r => r.Dispose());
            base.KillControl(addToDoc);
        }

        private void buttonX3_Click(object e_sender, System.EventArgs e_event)
        {
            KillControl(false);
        }

        private void btHelp_Click(object sender, System.EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Localize.sHttp_Help_Settings_Adding_Settings);
        }

        private void buttonX1_Click(object e_sender, System.EventArgs e_event)
        {
            KillControl();
        }

        private void onValueChanged(object e_sender, System.EventArgs e_event)
        {
            if (bChanging == false)
            {
                // Actualizar movimientos
                movesToSurface.ForEach(m => m.DistanceToMove = Convert.ToDouble(distanceTextBox.Value));
                movesFake.ForEach(m => m.Distance = Convert.ToDouble(distanceTextBox.Value));
                updatePreviewObjects();
            }
        }

        private void selectGeometrySelectGeometry_StartSelecting(object e_sender, System.EventArgs e_event)
        {
            selectGeometrySelectGeometry.RhinoObjects.ForEach(r => Rhino.RhinoDoc.ActiveDoc.Objects.Show(r, true));
        }

        private void selectGeometrySelectGeometry_SelectedGeometry(object e_sender, GeometryArgs e_event)
        {
            movesToSurface.Clear();
            selectGeometrySelectGeometry.Objects.ToList().ForEach(s => { movesToSurface.Add(new EvroTra.Geometry.MoveObjectsByNormal(s)); });

            selectGeometrySelectGeometry.RhinoObjects.ForEach(r => Rhino.RhinoDoc.ActiveDoc.Objects.Hide(r, true));

            if (selectGeometrySelectGeometry1.Objects.Any())
                selectGeometrySelectGeometry1_SelectedGeometry(null, null);
        }

        private void selectGeometrySelectGeometry1_SelectedGeometry(object e_sender, GeometryArgs e_event)
        {
            if (selectGeometrySelectGeometry1.Objects.Any())
            {
                // Calcular nuevos orígenes
                movesToSurface.ForEach(m => m.SetInitialValues(selectGeometrySelectGeometry1.Objects.ElementAt(0)));
                movesToSurface.ForEach(m => m.Compute());

                movesFake.ForEach(m => m.Dispose());
                movesFake.Clear();

                foreach (EvroTra.Geometry.MoveObjectsByNormal moveToSurface in movesToSurface)
                {
                    EvroTra.Gumballs.Gumball1D fakeMove = new EvroTra.Gumballs.Gumball1D(moveToSurface.Center, moveToSurface.MoveDirection, EvroTra.Gumballs.Gumball1D.Gumball1DMode.DISTANCE) { Enabled = true };
                    fakeMove.OnDragging += new System.EventHandler(fakeMove_OnDragging);
                    movesFake.Add(fakeMove);
                }

                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void flipAllSwitchButton_ValueChanged(object e_sender, System.EventArgs e_event)
        {
            movesToSurface.ForEach(m => m.Flip());
            movesFake.ForEach(m => m.Flip());

            updatePreviewObjects();
        }

        private void visibilitySwitchButton_ValueChanged(object e_sender, System.EventArgs e_event)
        {
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void updatePreviewObjects()
        {
            movesToSurface.ForEach(m => m.Compute());
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void fakeMove_OnDragging(object e_sender, System.EventArgs e_event)
        {
            EvroTra.Gumballs.Gumball1D gumball = e_sender as EvroTra.Gumballs.Gumball1D;
            if (gumball == null)
                return;

            bool applyToAll = applyToAllSwitch.Value;
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
                applyToAll = !applyToAll;

            if (applyToAll)
            {
                if (!incrementSwitchButton.Value)
                {
                    movesToSurface.ForEach(m => m.DistanceToMove = gumball.Distance);
                }
                else
                {
                    double delta = gumball.Distance - movesToSurface[movesFake.IndexOf(gumball)].DistanceToMove;
                    movesToSurface.ForEach(m => m.DistanceToMove += delta);
                }
                movesFake.ForEach(g => g.Distance = movesToSurface[movesFake.IndexOf(g)].DistanceToMove);
                updatePreviewObjects();
            }
            else
            {
                if (!incrementSwitchButton.Value)
                {
                    movesToSurface[movesFake.IndexOf(gumball)].DistanceToMove = gumball.Distance;
                }
                else
                {
                    double delta = gumball.Distance - movesToSurface[movesFake.IndexOf(gumball)].DistanceToMove;
                    movesToSurface[movesFake.IndexOf(gumball)].DistanceToMove += delta;
                }
                movesToSurface[movesFake.IndexOf(gumball)].Compute();
            }

            bChanging = true;
            distanceTextBox.Value = Math.Max(distanceTextBox.Minimum, Math.Min(distanceTextBox.Maximum, Convert.ToDecimal(gumball.Distance)));
            bChanging = false;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void InitializeSkin()
        {
            Icons.ThemeColors.SetForegroundColor(deleteOriginalLabel);
            Icons.ThemeColors.SetForegroundColor(incrementLabel);
            Icons.ThemeColors.SetForegroundColor(applyToAllLabel);
            Icons.ThemeColors.SetForegroundColor(distanceLabel);
            Icons.ThemeColors.SetForegroundColor(showOriginalLabel);
            Icons.ThemeColors.SetForegroundColor(selectionLabelX);
            Icons.ThemeColors.SetForegroundColor(selectionNameLabelX);
            Icons.ThemeColors.SetForegroundColor(optionsGroupPanel);
        }

        private void InitializeComponents()
        {
            SetTopic(RGLocalization.Localize.sMovebynormal);

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(OKButton, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(toolHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(toolClose, RGLocalization.Localize.sCancel);

            selectionLabelX.Text = RGLocalization.Localize.sObjects_To_Move;
            selectionNameLabelX.Text = RGLocalization.Localize.sReference;
            optionsGroupPanel.Text = RGLocalization.Localize.sOptions;
            deleteOriginalLabel.Text = RGLocalization.Localize.sDelete_Original;
            showOriginalLabel.Text = RGLocalization.Localize.sShow_Original;
            applyToAllLabel.Text = RGLocalization.Localize.sApply_to_All;
            incrementLabel.Text = RGLocalization.Localize.sIncrement;
            distanceLabel.Text = RGLocalization.Localize.sDistance;
            flipLabel.Text = RGLocalization.Localize.sFlip;
        }

        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            movesToSurface.ForEach(m => e.IncludeBoundingBox(m.Geometry.GetBoundingBox(m.Transform)));

            if (showOriginalSwitchButton.Value)
                movesToSurface.ForEach(m => e.IncludeBoundingBox(m.Geometry.GetBoundingBox(false)));
        }

        private void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (selectGeometrySelectGeometry.RhinoObjects.Count == movesToSurface.Count)
            {
                for (int i = 0; i < selectGeometrySelectGeometry.RhinoObjects.Count; i++)
                    e.Display.DrawObject(selectGeometrySelectGeometry.RhinoObjects[i], movesToSurface[i].Transform);
            }

            if (showOriginalSwitchButton.Value)
                selectGeometrySelectGeometry.RhinoObjects.ForEach(r => e.Display.DrawObject(r));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMoveNormalToSurface));
            this.selectionNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.selectionLabelX = new DevComponents.DotNetBar.LabelX();
            this.optionsGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.deleteOriginalLabel = new System.Windows.Forms.Label();
            this.flipAllSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.distanceTextBox = new System.Windows.Forms.NumericUpDown();
            this.replaceOriginalSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.showOriginalLabel = new System.Windows.Forms.Label();
            this.incrementLabel = new System.Windows.Forms.Label();
            this.showOriginalSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.applyToAllLabel = new System.Windows.Forms.Label();
            this.applyToAllSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.incrementSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.flipLabel = new System.Windows.Forms.Label();
            this.toolHelp = new DevComponents.DotNetBar.ButtonX();
            this.toolClose = new DevComponents.DotNetBar.ButtonX();
            this.OKButton = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometrySelectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometrySelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.mainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optionsGroupPanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distanceTextBox)).BeginInit();
            this.mainTableLayout.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectionNameLabelX
            // 
            this.selectionNameLabelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.selectionNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.selectionNameLabelX.Location = new System.Drawing.Point(576, 3);
            this.selectionNameLabelX.Name = "selectionNameLabelX";
            this.selectionNameLabelX.Size = new System.Drawing.Size(567, 14);
            this.selectionNameLabelX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectionNameLabelX.TabIndex = 103;
            this.selectionNameLabelX.Text = "Reference Object";
            this.selectionNameLabelX.TextAlignment = System.Drawing.StringAlignment.Center;
            this.selectionNameLabelX.WordWrap = true;
            // 
            // selectionLabelX
            // 
            this.selectionLabelX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.selectionLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.selectionLabelX.Location = new System.Drawing.Point(3, 3);
            this.selectionLabelX.Name = "selectionLabelX";
            this.selectionLabelX.Size = new System.Drawing.Size(567, 14);
            this.selectionLabelX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectionLabelX.TabIndex = 102;
            this.selectionLabelX.Text = "Move Geometry";
            this.selectionLabelX.TextAlignment = System.Drawing.StringAlignment.Center;
            this.selectionLabelX.WordWrap = true;
            // 
            // optionsGroupPanel
            // 
            this.optionsGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.optionsGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optionsGroupPanel.Controls.Add(this.tableLayoutPanel5);
            this.optionsGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.optionsGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsGroupPanel.Location = new System.Drawing.Point(3, 112);
            this.optionsGroupPanel.Name = "optionsGroupPanel";
            this.optionsGroupPanel.Size = new System.Drawing.Size(1146, 239);
            // 
            // 
            // 
            this.optionsGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.optionsGroupPanel.Style.BackColorGradientAngle = 90;
            this.optionsGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.optionsGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroupPanel.Style.BorderBottomWidth = 1;
            this.optionsGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.optionsGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroupPanel.Style.BorderLeftWidth = 1;
            this.optionsGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroupPanel.Style.BorderRightWidth = 1;
            this.optionsGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroupPanel.Style.BorderTopWidth = 1;
            this.optionsGroupPanel.Style.CornerDiameter = 4;
            this.optionsGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.optionsGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.optionsGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.optionsGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.optionsGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.optionsGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionsGroupPanel.TabIndex = 99;
            this.optionsGroupPanel.Text = "Options";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.deleteOriginalLabel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.flipAllSwitchButton, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.distanceTextBox, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.replaceOriginalSwitchButton, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.showOriginalLabel, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.incrementLabel, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.showOriginalSwitchButton, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.applyToAllLabel, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.applyToAllSwitch, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.incrementSwitchButton, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.distanceLabel, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.flipLabel, 0, 4);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1140, 218);
            this.tableLayoutPanel5.TabIndex = 16;
            // 
            // deleteOriginalLabel
            // 
            this.deleteOriginalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deleteOriginalLabel.AutoSize = true;
            this.deleteOriginalLabel.BackColor = System.Drawing.Color.Transparent;
            this.deleteOriginalLabel.Location = new System.Drawing.Point(491, 11);
            this.deleteOriginalLabel.Name = "deleteOriginalLabel";
            this.deleteOriginalLabel.Size = new System.Drawing.Size(76, 13);
            this.deleteOriginalLabel.TabIndex = 9;
            this.deleteOriginalLabel.Text = "Delete Original";
            this.deleteOriginalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flipAllSwitchButton
            // 
            this.flipAllSwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flipAllSwitchButton.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.flipAllSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flipAllSwitchButton.Location = new System.Drawing.Point(573, 152);
            this.flipAllSwitchButton.Name = "flipAllSwitchButton";
            this.flipAllSwitchButton.Size = new System.Drawing.Size(60, 20);
            this.flipAllSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flipAllSwitchButton.TabIndex = 10;
            this.flipAllSwitchButton.ValueChanged += new System.EventHandler(this.flipAllSwitchButton_ValueChanged);
            // 
            // distanceTextBox
            // 
            this.distanceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.distanceTextBox.DecimalPlaces = 1;
            this.distanceTextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.distanceTextBox.Location = new System.Drawing.Point(573, 190);
            this.distanceTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.distanceTextBox.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.distanceTextBox.Name = "distanceTextBox";
            this.distanceTextBox.Size = new System.Drawing.Size(564, 20);
            this.distanceTextBox.TabIndex = 14;
            this.distanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.distanceTextBox.ValueChanged += new System.EventHandler(this.onValueChanged);
            // 
            // replaceOriginalSwitchButton
            // 
            this.replaceOriginalSwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.replaceOriginalSwitchButton.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.replaceOriginalSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.replaceOriginalSwitchButton.Location = new System.Drawing.Point(573, 8);
            this.replaceOriginalSwitchButton.Name = "replaceOriginalSwitchButton";
            this.replaceOriginalSwitchButton.Size = new System.Drawing.Size(60, 20);
            this.replaceOriginalSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.replaceOriginalSwitchButton.TabIndex = 8;
            this.replaceOriginalSwitchButton.Value = true;
            this.replaceOriginalSwitchButton.ValueObject = "Y";
            // 
            // showOriginalLabel
            // 
            this.showOriginalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.showOriginalLabel.AutoSize = true;
            this.showOriginalLabel.BackColor = System.Drawing.Color.Transparent;
            this.showOriginalLabel.Location = new System.Drawing.Point(495, 47);
            this.showOriginalLabel.Name = "showOriginalLabel";
            this.showOriginalLabel.Size = new System.Drawing.Size(72, 13);
            this.showOriginalLabel.TabIndex = 7;
            this.showOriginalLabel.Text = "Show Originals";
            this.showOriginalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // incrementLabel
            // 
            this.incrementLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.incrementLabel.AutoSize = true;
            this.incrementLabel.BackColor = System.Drawing.Color.Transparent;
            this.incrementLabel.Location = new System.Drawing.Point(505, 119);
            this.incrementLabel.Name = "incrementLabel";
            this.incrementLabel.Size = new System.Drawing.Size(62, 13);
            this.incrementLabel.TabIndex = 13;
            this.incrementLabel.Text = "Increment";
            this.incrementLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // showOriginalSwitchButton
            // 
            this.showOriginalSwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.showOriginalSwitchButton.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.showOriginalSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.showOriginalSwitchButton.Location = new System.Drawing.Point(573, 44);
            this.showOriginalSwitchButton.Name = "showOriginalSwitchButton";
            this.showOriginalSwitchButton.Size = new System.Drawing.Size(60, 20);
            this.showOriginalSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showOriginalSwitchButton.TabIndex = 6;
            this.showOriginalSwitchButton.Value = true;
            this.showOriginalSwitchButton.ValueObject = "Y";
            this.showOriginalSwitchButton.ValueChanged += new System.EventHandler(this.visibilitySwitchButton_ValueChanged);
            // 
            // applyToAllLabel
            // 
            this.applyToAllLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.applyToAllLabel.AutoSize = true;
            this.applyToAllLabel.BackColor = System.Drawing.Color.Transparent;
            this.applyToAllLabel.Location = new System.Drawing.Point(508, 83);
            this.applyToAllLabel.Name = "applyToAllLabel";
            this.applyToAllLabel.Size = new System.Drawing.Size(59, 13);
            this.applyToAllLabel.TabIndex = 11;
            this.applyToAllLabel.Text = "Apply to All";
            this.applyToAllLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // applyToAllSwitch
            // 
            this.applyToAllSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.applyToAllSwitch.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.applyToAllSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.applyToAllSwitch.Location = new System.Drawing.Point(573, 80);
            this.applyToAllSwitch.Name = "applyToAllSwitch";
            this.applyToAllSwitch.Size = new System.Drawing.Size(60, 20);
            this.applyToAllSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.applyToAllSwitch.TabIndex = 10;
            this.applyToAllSwitch.Value = true;
            this.applyToAllSwitch.ValueObject = "Y";
            // 
            // incrementSwitchButton
            // 
            this.incrementSwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.incrementSwitchButton.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.incrementSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.incrementSwitchButton.Location = new System.Drawing.Point(573, 116);
            this.incrementSwitchButton.Name = "replacebParentSwitchButton";
            this.incrementSwitchButton.Size = new System.Drawing.Size(60, 20);
            this.incrementSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.incrementSwitchButton.TabIndex = 10;
            this.incrementSwitchButton.Value = true;
            this.incrementSwitchButton.ValueObject = "Y";
            // 
            // distanceLabel
            // 
            this.distanceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.distanceLabel.Location = new System.Drawing.Point(518, 192);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(49, 13);
            this.distanceLabel.TabIndex = 15;
            this.distanceLabel.Text = "Distance";
            this.distanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flipLabel
            // 
            this.flipLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flipLabel.AutoSize = true;
            this.flipLabel.BackColor = System.Drawing.Color.Transparent;
            this.flipLabel.Location = new System.Drawing.Point(544, 155);
            this.flipLabel.Name = "flipLabel";
            this.flipLabel.Size = new System.Drawing.Size(23, 13);
            this.flipLabel.TabIndex = 15;
            this.flipLabel.Text = "Flip Distance";
            this.flipLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolHelp
            // 
            this.toolHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.toolHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.toolHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolHelp.Image")));
            this.toolHelp.Location = new System.Drawing.Point(70, 3);
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Size = new System.Drawing.Size(28, 30);
            this.toolHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolHelp.TabIndex = 96;
            this.toolHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // toolClose
            // 
            this.toolClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.toolClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.toolClose.Image = ((System.Drawing.Image)(resources.GetObject("toolClose.Image")));
            this.toolClose.Location = new System.Drawing.Point(37, 3);
            this.toolClose.Name = "toolClose";
            this.toolClose.Size = new System.Drawing.Size(28, 30);
            this.toolClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolClose.TabIndex = 95;
            this.toolClose.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // OKButton
            // 
            this.OKButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.OKButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.OKButton.Image = ((System.Drawing.Image)(resources.GetObject("OKButton.Image")));
            this.OKButton.Location = new System.Drawing.Point(3, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(28, 30);
            this.OKButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OKButton.TabIndex = 94;
            this.OKButton.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // selectGeometrySelectGeometry1
            // 
            this.selectGeometrySelectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometrySelectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometrySelectGeometry1.BackgroundImage")));
            this.selectGeometrySelectGeometry1.BailCurve = null;
            this.selectGeometrySelectGeometry1.BaseCurve = null;
            this.selectGeometrySelectGeometry1.ChannelProfile = null;
            this.selectGeometrySelectGeometry1.CurveType = CurveType.Any;
            this.selectGeometrySelectGeometry1.CustomDisplayText = null;
            this.selectGeometrySelectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometrySelectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometrySelectGeometry1.CustomToolTipMainText = null;
            this.selectGeometrySelectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometrySelectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometrySelectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometrySelectGeometry1.Flash = true;
            this.selectGeometrySelectGeometry1.Flip = false;
            this.selectGeometrySelectGeometry1.GemTemplate = null;
            this.selectGeometrySelectGeometry1.GeometryType = GeometryType.Any;
            this.selectGeometrySelectGeometry1.HideElements = false;
            this.selectGeometrySelectGeometry1.HideMainButton = false;
            this.selectGeometrySelectGeometry1.ImagePath = null;
            this.selectGeometrySelectGeometry1.IsSelecting = false;
            this.selectGeometrySelectGeometry1.LoadDefaultElement = true;
            this.selectGeometrySelectGeometry1.Location = new System.Drawing.Point(577, 24);
            this.selectGeometrySelectGeometry1.LockElements = true;
            this.selectGeometrySelectGeometry1.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometrySelectGeometry1.Material = null;
            this.selectGeometrySelectGeometry1.Name = "selectGeometrySelectGeometry";
            this.selectGeometrySelectGeometry1.Profile = null;
            this.selectGeometrySelectGeometry1.QuantityInterval = false;
            this.selectGeometrySelectGeometry1.QuantityToSelect = ((uint)(1u));
            this.selectGeometrySelectGeometry1.Required = true;
            this.selectGeometrySelectGeometry1.RhinoMold = false;
            this.selectGeometrySelectGeometry1.SecondRing = null;
            this.selectGeometrySelectGeometry1.ShankCurve = null;
            this.selectGeometrySelectGeometry1.ShowAddButton = false;
            this.selectGeometrySelectGeometry1.ShowFlipButton = false;
            this.selectGeometrySelectGeometry1.ShowTextInViewport = true;
            this.selectGeometrySelectGeometry1.SideCurve = null;
            this.selectGeometrySelectGeometry1.SignetTopCurve = null;
            this.selectGeometrySelectGeometry1.Size = new System.Drawing.Size(565, 75);
            this.selectGeometrySelectGeometry1.SubObjectSelection = false;
            this.selectGeometrySelectGeometry1.TabIndex = 1;
            this.selectGeometrySelectGeometry1.Texture = null;
            this.selectGeometrySelectGeometry1.WorkAsButton = false;
            this.selectGeometrySelectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometrySelectGeometry1_SelectedGeometry);
            // 
            // selectGeometrySelectGeometry
            // 
            this.selectGeometrySelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometrySelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometrySelectGeometry.BackgroundImage")));
            this.selectGeometrySelectGeometry.BailCurve = null;
            this.selectGeometrySelectGeometry.BaseCurve = null;
            this.selectGeometrySelectGeometry.ChannelProfile = null;
            this.selectGeometrySelectGeometry.CurveType = CurveType.Any;
            this.selectGeometrySelectGeometry.CustomDisplayText = null;
            this.selectGeometrySelectGeometry.CustomToolTipBottomLeftText = null;
            this.selectGeometrySelectGeometry.CustomToolTipBottomRightText = null;
            this.selectGeometrySelectGeometry.CustomToolTipMainText = null;
            this.selectGeometrySelectGeometry.CustomToolTipTopLeftText = null;
            this.selectGeometrySelectGeometry.CustomToolTipTopRightText = null;
            this.selectGeometrySelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometrySelectGeometry.Flash = true;
            this.selectGeometrySelectGeometry.Flip = false;
            this.selectGeometrySelectGeometry.GemTemplate = null;
            this.selectGeometrySelectGeometry.GeometryType = GeometryType.Any;
            this.selectGeometrySelectGeometry.HideElements = false;
            this.selectGeometrySelectGeometry.HideMainButton = false;
            this.selectGeometrySelectGeometry.ImagePath = null;
            this.selectGeometrySelectGeometry.IsSelecting = false;
            this.selectGeometrySelectGeometry.LoadDefaultElement = true;
            this.selectGeometrySelectGeometry.Location = new System.Drawing.Point(4, 24);
            this.selectGeometrySelectGeometry.LockElements = true;
            this.selectGeometrySelectGeometry.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometrySelectGeometry.Material = null;
            this.selectGeometrySelectGeometry.Name = "selectGeometrySelectGeometry1";
            this.selectGeometrySelectGeometry.Profile = null;
            this.selectGeometrySelectGeometry.QuantityInterval = false;
            this.selectGeometrySelectGeometry.QuantityToSelect = ((uint)(0u));
            this.selectGeometrySelectGeometry.Required = true;
            this.selectGeometrySelectGeometry.RhinoMold = false;
            this.selectGeometrySelectGeometry.SecondRing = null;
            this.selectGeometrySelectGeometry.ShankCurve = null;
            this.selectGeometrySelectGeometry.ShowAddButton = false;
            this.selectGeometrySelectGeometry.ShowFlipButton = false;
            this.selectGeometrySelectGeometry.ShowTextInViewport = true;
            this.selectGeometrySelectGeometry.SideCurve = null;
            this.selectGeometrySelectGeometry.SignetTopCurve = null;
            this.selectGeometrySelectGeometry.Size = new System.Drawing.Size(565, 75);
            this.selectGeometrySelectGeometry.SubObjectSelection = false;
            this.selectGeometrySelectGeometry.TabIndex = 0;
            this.selectGeometrySelectGeometry.Texture = null;
            this.selectGeometrySelectGeometry.WorkAsButton = false;
            this.selectGeometrySelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometrySelectGeometry_SelectedGeometry);
            this.selectGeometrySelectGeometry.StartSelecting += new System.EventHandler(this.selectGeometrySelectGeometry_StartSelecting);
            // 
            // mainTableLayout
            // 
            this.mainTableLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTableLayout.BackColor = System.Drawing.Color.Transparent;
            this.mainTableLayout.ColumnCount = 1;
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.mainTableLayout.Controls.Add(this.optionsGroupPanel, 0, 1);
            this.mainTableLayout.Location = new System.Drawing.Point(2, 0);
            this.mainTableLayout.Name = "mainTableLayout";
            this.mainTableLayout.RowCount = 2;
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 198F));
            this.mainTableLayout.Size = new System.Drawing.Size(1152, 354);
            this.mainTableLayout.TabIndex = 104;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.selectionLabelX, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.selectionNameLabelX, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.selectGeometrySelectGeometry1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.selectGeometrySelectGeometry, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1146, 103);
            this.tableLayoutPanel4.TabIndex = 105;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.OKButton);
            this.panel2.Controls.Add(this.toolClose);
            this.panel2.Controls.Add(this.toolHelp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 724);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1154, 36);
            this.panel2.TabIndex = 106;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.mainTableLayout);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1154, 705);
            this.panel1.TabIndex = 107;
            // 
            // UserControlMoveNormalToSurface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Move to Surface Normal";
            this.Size = new System.Drawing.Size(1154, 760);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.optionsGroupPanel.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distanceTextBox)).EndInit();
            this.mainTableLayout.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
