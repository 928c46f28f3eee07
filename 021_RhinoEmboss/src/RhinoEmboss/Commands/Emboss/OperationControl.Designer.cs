namespace RhinoEmboss.Commands.Emboss
{
    partial class OperationControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationControl));
            this.buttonApply = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelNumOperation = new System.Windows.Forms.Label();
            this.colorPanel = new DevComponents.DotNetBar.PanelEx();
            this.radialMenu1 = new DevComponents.DotNetBar.RadialMenu();
            this.radialItemCurve = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemSettings = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemDelete = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemVisible = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemDuplicate = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemShowGumballs = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemUndo = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemOnOff = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemNumber = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialItemSculpt = new DevComponents.DotNetBar.RadialMenuItem();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.buttonOnOff = new System.Windows.Forms.Button();
            this.buttonXUndo = new DevComponents.DotNetBar.ButtonX();
            this.buttonShowGumballs = new System.Windows.Forms.Button();
            this.buttonDuplicate = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonVisible = new System.Windows.Forms.Button();
            this.buttonCurve = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(0, 0);
            this.buttonApply.Name = "buttonDelete";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "buttonFlipData";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "label15";
            this.labelTitle.Size = new System.Drawing.Size(100, 23);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Action";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(0, 0);
            this.buttonClose.Name = "button5";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "button5";
            // 
            // labelNumOperation
            // 
            this.labelNumOperation.AutoSize = true;
            this.labelNumOperation.BackColor = System.Drawing.Color.Transparent;
            this.labelNumOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelNumOperation.ForeColor = System.Drawing.Color.Black;
            this.labelNumOperation.Location = new System.Drawing.Point(3, 3);
            this.labelNumOperation.Name = "labelNumOperation";
            this.labelNumOperation.Size = new System.Drawing.Size(13, 13);
            this.labelNumOperation.TabIndex = 30;
            this.labelNumOperation.Text = "-1";
            this.labelNumOperation.Click += new System.EventHandler(this.OnOperationSelected);
            this.labelNumOperation.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.labelNumOperation.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // colorPanel
            // 
            this.colorPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.colorPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorPanel.Controls.Add(this.radialMenu1);
            this.colorPanel.Controls.Add(this.pictureBoxPreview);
            this.colorPanel.Controls.Add(this.buttonOnOff);
            this.colorPanel.Controls.Add(this.buttonXUndo);
            this.colorPanel.Controls.Add(this.buttonShowGumballs);
            this.colorPanel.Controls.Add(this.buttonDuplicate);
            this.colorPanel.Controls.Add(this.labelNumOperation);
            this.colorPanel.Controls.Add(this.buttonSettings);
            this.colorPanel.Controls.Add(this.buttonVisible);
            this.colorPanel.Controls.Add(this.buttonCurve);
            this.colorPanel.Controls.Add(this.buttonDelete);
            this.colorPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.colorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPanel.Location = new System.Drawing.Point(0, 0);
            this.colorPanel.Name = "panelEx1";
            this.colorPanel.Size = new System.Drawing.Size(230, 50);
            this.colorPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.colorPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.colorPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.colorPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.colorPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.colorPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.colorPanel.Style.GradientAngle = 90;
            this.colorPanel.TabIndex = 34;
            this.colorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintSelection);
            this.colorPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDown);
            this.colorPanel.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.colorPanel.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            this.colorPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RaiseMouseMove);
            this.colorPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleMouseUp);
            // 
            // radialMenu1
            // 
            this.radialMenu1.BackButtonSymbol = "";
            this.radialMenu1.CenterButtonDiameter = 55;
            this.radialMenu1.Diameter = 210;
            this.radialMenu1.Image = global::Resources.ImageResources2.ICO_OPERATION_BYPROFILE;
            this.radialMenu1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.radialItemCurve,
            this.radialItemSettings,
            this.radialItemDelete,
            this.radialItemVisible,
            this.radialItemDuplicate,
            this.radialItemShowGumballs,
            this.radialItemUndo,
            this.radialItemOnOff,
            this.radialItemNumber,
            this.radialItemSculpt});
            this.radialMenu1.Location = new System.Drawing.Point(23, 2);
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.Size = new System.Drawing.Size(44, 44);
            this.radialMenu1.TabIndex = 56;
            this.radialMenu1.Text = "radialMenu1";
            this.radialMenu1.BeforeMenuOpen += new DevComponents.DotNetBar.Events.CancelableEventSourceHandler(this.PositionRadialMenu);
            this.radialMenu1.MenuOpened += new System.EventHandler(this.OnOperationControlLoad);
            this.radialMenu1.ItemClick += new System.EventHandler(this.OnOperationMenuItemClick);
            // 
            // radialItemCurve
            // 
            this.radialItemCurve.Image = global::Resources.ImageResources2.ICO_OPERATION_BYPROFILE;
            this.radialItemCurve.Name = "radialMenuItemIS";
            this.radialItemCurve.TextVisible = false;
            this.radialItemCurve.Tooltip = "Stamp from profile. Emboss same profile";
            // 
            // radialItemSettings
            // 
            this.radialItemSettings.Image = global::Resources.ImageResources2.ICO_OPERATION_EXTRUDE;
            this.radialItemSettings.Name = "radialMenuItemExtrude";
            this.radialItemSettings.TextVisible = false;
            this.radialItemSettings.Tooltip = "Extrude profile from terrain";
            // 
            // radialItemDelete
            // 
            this.radialItemDelete.Image = global::Resources.ImageResources2.ICO_OPERATION_BASEONGEOMETRY;
            this.radialItemDelete.Name = "radialMenuItemBaseOnGeometry";
            this.radialItemDelete.TextVisible = false;
            this.radialItemDelete.Tooltip = "Base on geometry";
            // 
            // radialItemVisible
            // 
            this.radialItemVisible.Image = global::Resources.ImageResources2.ICO_OPERATION_REVOLVE;
            this.radialItemVisible.Name = "radialMenuItemRevolve";
            this.radialItemVisible.TextVisible = false;
            this.radialItemVisible.Tooltip = "Revolve profile  around selected line";
            // 
            // radialItemDuplicate
            // 
            this.radialItemDuplicate.Image = global::Resources.ImageResources2.ICO_OPERATION_TEXTURE;
            this.radialItemDuplicate.Name = "radialMenuItemTexture";
            this.radialItemDuplicate.TextVisible = false;
            this.radialItemDuplicate.Tooltip = "Make a texture";
            // 
            // radialItemShowGumballs
            // 
            this.radialItemShowGumballs.Image = global::Resources.ImageResources2.ICO_OPERATION_STAMP;
            this.radialItemShowGumballs.Name = "radialMenuItemStampComponentType";
            this.radialItemShowGumballs.TextVisible = false;
            this.radialItemShowGumballs.Tooltip = "Type text";
            // 
            // radialItemUndo
            // 
            this.radialItemUndo.Image = global::Resources.ImageResources2.ICO_OPERATION_CARBONCOPY;
            this.radialItemUndo.Name = "radialMenuItemCarbonCopy";
            this.radialItemUndo.TextVisible = false;
            this.radialItemUndo.Tooltip = "Carbon copy";
            // 
            // radialItemOnOff
            // 
            this.radialItemOnOff.Image = global::Resources.ImageResources2.ICO_OPERATION_CARBONCOPYBYBRUSH;
            this.radialItemOnOff.Name = "radialMenuItemFromCarbonCopy";
            this.radialItemOnOff.TextVisible = false;
            this.radialItemOnOff.Tooltip = "Carbon copy base on brush";
            // 
            // radialItemNumber
            // 
            this.radialItemNumber.Image = global::Resources.ImageResources2.ICO_OPERATION_BRUSH;
            this.radialItemNumber.Name = "radialMenuItemFromComponent";
            this.radialItemNumber.TextVisible = false;
            this.radialItemNumber.Tooltip = "Brush tool";
            // 
            // radialItemSculpt
            // 
            this.radialItemSculpt.Image = global::Resources.ImageResources2.ICO_OPERATION_SMOOTH;
            this.radialItemSculpt.Name = "radialMenuItemSmooth";
            this.radialItemSculpt.TextVisible = false;
            this.radialItemSculpt.Tooltip = "Smoother";
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Image = global::Resources.ImageResources2.ICO_SCROLL;
            this.pictureBoxPreview.Location = new System.Drawing.Point(2, 22);
            this.pictureBoxPreview.Name = "pictureBoxBottomLeftCorner";
            this.pictureBoxPreview.Size = new System.Drawing.Size(15, 22);
            this.pictureBoxPreview.TabIndex = 55;
            this.pictureBoxPreview.TabStop = false;
            this.pictureBoxPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDown);
            this.pictureBoxPreview.MouseEnter += new System.EventHandler(this.ShowScrollIcon);
            this.pictureBoxPreview.MouseLeave += new System.EventHandler(this.ShowScrollIconOnEnter);
            this.pictureBoxPreview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RaiseMouseMove);
            this.pictureBoxPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleMouseUp);
            // 
            // buttonOnOff
            // 
            this.buttonOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOnOff.BackgroundImage = global::Resources.ImageResources2.off;
            this.buttonOnOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonOnOff.FlatAppearance.BorderSize = 0;
            this.buttonOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnOff.Location = new System.Drawing.Point(186, 29);
            this.buttonOnOff.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOnOff.Name = "btnON";
            this.buttonOnOff.Size = new System.Drawing.Size(18, 18);
            this.buttonOnOff.TabIndex = 54;
            this.buttonOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOnOff.UseVisualStyleBackColor = true;
            this.buttonOnOff.Click += new System.EventHandler(this.OnOffButtonClick);
            // 
            // buttonXUndo
            // 
            this.buttonXUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXUndo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonXUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXUndo.Enabled = false;
            this.buttonXUndo.FadeEffect = false;
            this.buttonXUndo.FocusCuesEnabled = false;
            this.buttonXUndo.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonXUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonXUndo.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonXUndo.Location = new System.Drawing.Point(209, 28);
            this.buttonXUndo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonXUndo.Name = "buttonX1";
            this.buttonXUndo.PressedImage = global::Resources.ImageResources2.ReliefRecompute;
            this.buttonXUndo.Size = new System.Drawing.Size(18, 18);
            this.buttonXUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXUndo.TabIndex = 53;
            this.buttonXUndo.Visible = false;
            this.buttonXUndo.Click += new System.EventHandler(this.OnOnOffClick);
            // 
            // buttonShowGumballs
            // 
            this.buttonShowGumballs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowGumballs.FlatAppearance.BorderSize = 0;
            this.buttonShowGumballs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowGumballs.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowGumballs.Image = global::Resources.ImageResources2.Ico_GumOn18;
            this.buttonShowGumballs.Location = new System.Drawing.Point(186, 29);
            this.buttonShowGumballs.Margin = new System.Windows.Forms.Padding(0);
            this.buttonShowGumballs.Name = "btnShowGum";
            this.buttonShowGumballs.Size = new System.Drawing.Size(18, 18);
            this.buttonShowGumballs.TabIndex = 37;
            this.buttonShowGumballs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonShowGumballs.UseVisualStyleBackColor = true;
            this.buttonShowGumballs.Click += new System.EventHandler(this.OnGumballsToggleClick);
            this.buttonShowGumballs.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.buttonShowGumballs.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // buttonDuplicate
            // 
            this.buttonDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDuplicate.FlatAppearance.BorderSize = 0;
            this.buttonDuplicate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDuplicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("buttonDuplicate.Image")));
            this.buttonDuplicate.Location = new System.Drawing.Point(209, 29);
            this.buttonDuplicate.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDuplicate.Name = "buttonDuplicate";
            this.buttonDuplicate.Size = new System.Drawing.Size(18, 18);
            this.buttonDuplicate.TabIndex = 34;
            this.buttonDuplicate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDuplicate.UseVisualStyleBackColor = true;
            this.buttonDuplicate.Click += new System.EventHandler(this.OnCurveButtonClick);
            this.buttonDuplicate.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.buttonDuplicate.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // buttonSettings
            // 
            this.buttonSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSettings.BackColor = System.Drawing.Color.Transparent;
            this.buttonSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.buttonSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.buttonSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSettings.Image = global::Resources.ImageResources2.ReliefSettingsKey;
            this.buttonSettings.Location = new System.Drawing.Point(71, 3);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(45, 44);
            this.buttonSettings.TabIndex = 28;
            this.buttonSettings.UseVisualStyleBackColor = false;
            this.buttonSettings.Click += new System.EventHandler(this.OnSettingsButtonClick);
            this.buttonSettings.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.buttonSettings.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // buttonVisible
            // 
            this.buttonVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVisible.FlatAppearance.BorderSize = 0;
            this.buttonVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVisible.Image = global::Resources.ImageResources2.ReliefVisibleOn16p;
            this.buttonVisible.Location = new System.Drawing.Point(186, 2);
            this.buttonVisible.Name = "buttonVisible";
            this.buttonVisible.Size = new System.Drawing.Size(18, 18);
            this.buttonVisible.TabIndex = 28;
            this.buttonVisible.UseVisualStyleBackColor = true;
            this.buttonVisible.Click += new System.EventHandler(this.OnOperationRefresh);
            this.buttonVisible.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.buttonVisible.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // buttonCurve
            // 
            this.buttonCurve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCurve.BackColor = System.Drawing.Color.Transparent;
            this.buttonCurve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(196)))));
            this.buttonCurve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.buttonCurve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCurve.Image = global::Resources.ImageResources2.ReliefSelectCurves1;
            this.buttonCurve.Location = new System.Drawing.Point(121, 3);
            this.buttonCurve.Name = "buttonCurve";
            this.buttonCurve.Size = new System.Drawing.Size(60, 44);
            this.buttonCurve.TabIndex = 29;
            this.buttonCurve.UseVisualStyleBackColor = false;
            this.buttonCurve.Click += new System.EventHandler(this.OnCurveSelectionClick);
            this.buttonCurve.MouseEnter += new System.EventHandler(this.UpdateCurveButtonAndHighlight);
            this.buttonCurve.MouseLeave += new System.EventHandler(this.UpdateCurveButtonAndCheckMouse);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.FlatAppearance.BorderSize = 0;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = global::Resources.ImageResources2.ReliefTrash16p;
            this.buttonDelete.Location = new System.Drawing.Point(209, 3);
            this.buttonDelete.Name = "buttonDelete2";
            this.buttonDelete.Size = new System.Drawing.Size(18, 18);
            this.buttonDelete.TabIndex = 28;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.DetachDisplayHandlers);
            this.buttonDelete.MouseEnter += new System.EventHandler(this.RaiseHighlight);
            this.buttonDelete.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            // 
            // OperationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.colorPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 50);
            this.MinimumSize = new System.Drawing.Size(230, 50);
            this.Name = "OperationControl";
            this.Size = new System.Drawing.Size(230, 50);
            this.LocationChanged += new System.EventHandler(this.AlignSettingsDialog);
            this.MouseLeave += new System.EventHandler(this.ClearHighlightIfOutside);
            this.MouseHover += new System.EventHandler(this.RaiseHighlight);
            this.colorPanel.ResumeLayout(false);
            this.colorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
