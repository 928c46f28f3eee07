/*
 * Computes the weight of picked meshes, breps and surfaces from a thickness and a metal material,
 * and shows the result in a read-only text box. Picking geometry refills the shared list
 * _objGeometry; picking a metal or changing the thickness recomputes from that list. Every
 * recompute runs only when the list exists and is non-empty and the thickness is non-zero. Load
 * creates the list and pulls in what is already selected in Rhino. OK and cancel both close the
 * panel through KillControl(false).
 */
namespace RhinoGold.Comandos.Analyse.WeightArea
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Rhino.Geometry;
	using RhinoGold.IXVANOR.Controls.SelectGeometry;
	using UI.Controls;

	public class WeightByAreaCtrl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Stays null until Load runs, which is why the metal and thickness handlers test it for
		/// null before using it.
		/// </summary>
		private List<GeometryBase> _objGeometry;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
		private DevComponents.Editors.DoubleInput doubleInputThickness;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX editText;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.ButtonX helpButton;
		private DevComponents.DotNetBar.ButtonX okButton;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryMetal;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevComponents.DotNetBar.ButtonX cancelButton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panelMain;
		private System.ComponentModel.IContainer components = null;

		public WeightByAreaCtrl(string commandName)
			: base(commandName)
		{
			// Controls must exist before the colour and language calls below touch them.
			InitializeComponent();
			SetEvents();
			InitializeLanguage();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(Icons.StringTable2.ReadString(113698));
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		/// <summary>
		/// Needs _objGeometry filled and a material set; callers check the list and thickness
		/// first, and SelectGeometryOnSelectedGeometry sets a default material when none is chosen.
		/// </summary>
		private void CalculateWeight()
		{
			// Compute the weight.
			EvroTra.Materials.RhinoGoldMaterial material = selectGeometryMetal.Material;
			var weight = EvroTra.Geometry.WeigthByArea.ComputeWeightByArea(_objGeometry, material, Convert.ToDouble(doubleInputThickness.Value));
			editText.Text = String.Format(Icons.StringTable2.ReadString(104270), weight);
		}

		private void InitMaterial()
		{
			// Uses the settings' default metal and falls back to the first library metal only when
			// that default is null.
			selectGeometryMetal.Material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
		}

		private void InitializeLanguage()
		{
			// Localized labels.
			SetTopic(RGLocalization.Localize.sWeight_by_Area);
			groupPanel1.Text = RGLocalization.Localize.sParameters;
			labelX2.Text = RGLocalization.Localize.sThick;
			labelX4.Text = RGLocalization.Localize.sWeight;
		}

		/// <summary>
		/// Despite its name, this only applies theme foreground colours to the group panel and
		/// labels; it wires no handlers.
		/// </summary>
		private void SetEvents()
		{
			Icons.ThemeColors.SetForegroundColor(groupPanel1);
			Icons.ThemeColors.SetForegroundColor(labelX3);
			Icons.ThemeColors.SetForegroundColor(labelX2);
			Icons.ThemeColors.SetForegroundColor(labelX4);
			Icons.ThemeColors.SetForegroundColor(labelX8);
		}

		private void WeightByAreaCtrlLoad(object sender, EventArgs e)
		{
			// Creating the list here, not in the constructor, means any ValueChanged raised while
			// InitializeComponent sets the value finds a null list and skips the compute.
			_objGeometry = new List<GeometryBase>();
			// [Document-1295] Init Value of thickness
			doubleInputThickness.Value = 0.1;
			// Loads the current Rhino selection, so pre-selected objects can feed the first
			// compute without a new pick.
			selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
		}

		#region Base Class Required Events
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Base Class Required Events

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Replaces the list with the picked geometry, makes sure a metal is set, then computes the
        /// weight.
        /// </summary>
        private void SelectGeometryOnSelectedGeometry(object sender, System.EventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            // Check if anything has been chosen.
            if (this.selectGeometry1.Objects.Count == 0)
            {
                // An empty pick returns before the list is cleared, so the last picked geometry
                // and its weight stay in place.
                return;
            }

            // Add the geometry
            this._objGeometry.Clear();
            // Geometry is added in a fixed order: meshes, then breps, then surfaces.
            foreach (Mesh mesh in this.selectGeometry1.Meshes)
            {
                this._objGeometry.Add(mesh);
            }

            foreach (Brep brep in this.selectGeometry1.Breps)
            {
                this._objGeometry.Add(brep);
            }

            foreach (Surface surface in this.selectGeometry1.Surfaces)
            {
                this._objGeometry.Add(surface);
            }

            if (this._objGeometry == null || this._objGeometry.Count == 0)
            {
                // Nothing to compute
                return;
            }

            // Check if we have any material.
            if (this.selectGeometryMetal.Material == null)
            {
                // Sets a material only when none is chosen, so a metal the user already picked is
                // kept.
                this.InitMaterial();
            }

            // Treats any thickness that differs from zero by more than double.Epsilon as usable;
            // for example 0.1 passes and 0 is skipped.
            if (Math.Abs(this.doubleInputThickness.Value - 0.0) > double.Epsilon && this._objGeometry.Count > 0)
            {
                this.CalculateWeight();
            }
        }

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// A new metal can change the weight even when the geometry is unchanged, so the weight is
        /// recomputed with the same list and thickness.
        /// </summary>
        private void selectGeometryMetalSelectedGeometry(object sender, GeometryArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            // Try to compute the weight which could be now available, nevertheless, the weight could be zero.
            if (null != this._objGeometry && Math.Abs(this.doubleInputThickness.Value - 0.0) > double.Epsilon && this._objGeometry.Count > 0)
            {
                this.CalculateWeight();
            }
        }

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Recomputes on each thickness change, including up/down steps of 0.01, once geometry is
        /// loaded.
        /// </summary>
        private void DoubleInputThicknessValueChanged(object sender, EventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            if (null != this._objGeometry && Math.Abs(this.doubleInputThickness.Value - 0.0) > double.Epsilon && this._objGeometry.Count > 0)
            {
                this.CalculateWeight();
            }
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeightByAreaCtrl));
			this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.doubleInputThickness = new DevComponents.Editors.DoubleInput();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.editText = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.helpButton = new DevComponents.DotNetBar.ButtonX();
			this.okButton = new DevComponents.DotNetBar.ButtonX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.selectGeometryMetal = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.cancelButton = new DevComponents.DotNetBar.ButtonX();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelMain = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.doubleInputThickness)).BeginInit();
			this.groupPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// selectGeometry1
			// 
			this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(49510))));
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
			this.selectGeometry1.Name = Icons.StringTable2.ReadString(49573);
			this.selectGeometry1.Profile = null;
			this.selectGeometry1.QuantityInterval = false;
			this.selectGeometry1.QuantityToSelect = 0u;
			this.selectGeometry1.Required = false;
			this.selectGeometry1.RhinoMold = false;
			this.selectGeometry1.SecondRing = null;
			this.selectGeometry1.ShankCurve = null;
			this.selectGeometry1.ShowAddButton = false;
			this.selectGeometry1.ShowFlipButton = false;
			this.selectGeometry1.ShowTextInViewport = true;
			this.selectGeometry1.SideCurve = null;
			this.selectGeometry1.SignetTopCurve = null;
			this.selectGeometry1.Size = new System.Drawing.Size(1137, 74);
			this.selectGeometry1.SubObjectSelection = false;
			this.selectGeometry1.TabIndex = 0;
			this.selectGeometry1.Texture = null;
			this.selectGeometry1.WorkAsButton = false;
			this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryOnSelectedGeometry);
			// 
			// doubleInputThickness
			// 
			this.doubleInputThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleInputThickness.BackgroundStyle.Class = Icons.StringTable2.ReadString(43239);
			this.doubleInputThickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.doubleInputThickness.ButtonFreeText.Checked = true;
			this.doubleInputThickness.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.doubleInputThickness.FreeTextEntryMode = true;
			this.doubleInputThickness.Increment = 0.01D;
			this.doubleInputThickness.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			this.doubleInputThickness.Location = new System.Drawing.Point(103, 5);
			this.doubleInputThickness.MinValue = 0.01D;
			this.doubleInputThickness.Name = Icons.StringTable2.ReadString(113723);
			this.doubleInputThickness.ShowUpDown = true;
			this.doubleInputThickness.Size = new System.Drawing.Size(969, 20);
			this.doubleInputThickness.TabIndex = 1;
			this.doubleInputThickness.Value = 0.01D;
			this.doubleInputThickness.ValueChanged += new System.EventHandler(this.DoubleInputThicknessValueChanged);
			// 
			// labelX2
			// 
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX2.Location = new System.Drawing.Point(3, 3);
			this.labelX2.Name = Icons.StringTable2.ReadString(113744);
			this.labelX2.Size = new System.Drawing.Size(94, 24);
			this.labelX2.TabIndex = 2;
			this.labelX2.Text = Icons.StringTable2.ReadString(113773);
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// editText
			// 
			this.editText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.editText.Border.Class = Icons.StringTable2.ReadString(22974);
			this.editText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.editText.Location = new System.Drawing.Point(103, 36);
			this.editText.Name = Icons.StringTable2.ReadString(113794);
			this.editText.ReadOnly = true;
			this.editText.Size = new System.Drawing.Size(969, 20);
			this.editText.TabIndex = 10;
			this.editText.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelX4
			// 
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX4.Location = new System.Drawing.Point(3, 33);
			this.labelX4.Name = Icons.StringTable2.ReadString(113811);
			this.labelX4.Size = new System.Drawing.Size(94, 26);
			this.labelX4.TabIndex = 11;
			this.labelX4.Text = Icons.StringTable2.ReadString(113834);
			this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// helpButton
			// 
			this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.helpButton.Image = RhinoGold.Properties.Resources.help;
			this.helpButton.Location = new System.Drawing.Point(68, 5);
			this.helpButton.Name = Icons.StringTable2.ReadString(107934);
			this.helpButton.Size = new System.Drawing.Size(25, 29);
			this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.helpButton.TabIndex = 79;
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// okButton
			// 
			this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.okButton.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
			this.okButton.Location = new System.Drawing.Point(3, 3);
			this.okButton.Name = Icons.StringTable2.ReadString(23391);
			this.okButton.Size = new System.Drawing.Size(25, 30);
			this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.okButton.TabIndex = 77;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// labelX3
			// 
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(1078, 3);
			this.labelX3.Name = Icons.StringTable2.ReadString(22748);
			this.labelX3.Size = new System.Drawing.Size(34, 23);
			this.labelX3.TabIndex = 80;
			this.labelX3.Text = Icons.StringTable2.ReadString(51568);
			// 
			// labelX8
			// 
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(1078, 33);
			this.labelX8.Name = Icons.StringTable2.ReadString(22868);
			this.labelX8.Size = new System.Drawing.Size(18, 23);
			this.labelX8.TabIndex = 81;
			this.labelX8.Text = Icons.StringTable2.ReadString(26985);
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.tableLayoutPanel2);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.Location = new System.Drawing.Point(3, 83);
			this.groupPanel1.Name = Icons.StringTable2.ReadString(6449);
			this.groupPanel1.Size = new System.Drawing.Size(1137, 169);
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
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 82;
			this.groupPanel1.Text = Icons.StringTable2.ReadString(105175);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.selectGeometryMetal, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = Icons.StringTable2.ReadString(45746);
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1131, 148);
			this.tableLayoutPanel2.TabIndex = 113;
			// 
			// selectGeometryMetal
			// 
			this.selectGeometryMetal.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometryMetal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(112897))));
			this.selectGeometryMetal.BailCurve = null;
			this.selectGeometryMetal.BaseCurve = null;
			this.selectGeometryMetal.ChannelProfile = null;
			this.selectGeometryMetal.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometryMetal.CustomDisplayText = null;
			this.selectGeometryMetal.CustomToolTipBottomLeftText = null;
			this.selectGeometryMetal.CustomToolTipBottomRightText = null;
			this.selectGeometryMetal.CustomToolTipMainText = null;
			this.selectGeometryMetal.CustomToolTipTopLeftText = null;
			this.selectGeometryMetal.CustomToolTipTopRightText = null;
			this.selectGeometryMetal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometryMetal.Flash = true;
			this.selectGeometryMetal.Flip = false;
			this.selectGeometryMetal.GemTemplate = null;
			this.selectGeometryMetal.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
			this.selectGeometryMetal.HideElements = false;
			this.selectGeometryMetal.HideMainButton = false;
			this.selectGeometryMetal.ImagePath = null;
			this.selectGeometryMetal.IsSelecting = false;
			this.selectGeometryMetal.LoadDefaultElement = true;
			this.selectGeometryMetal.Location = new System.Drawing.Point(3, 3);
			this.selectGeometryMetal.LockElements = true;
			this.selectGeometryMetal.Material = null;
			this.selectGeometryMetal.Name = Icons.StringTable2.ReadString(112991);
			this.selectGeometryMetal.Profile = null;
			this.selectGeometryMetal.QuantityInterval = false;
			this.selectGeometryMetal.QuantityToSelect = 0u;
			this.selectGeometryMetal.Required = true;
			this.selectGeometryMetal.RhinoMold = false;
			this.selectGeometryMetal.SecondRing = null;
			this.selectGeometryMetal.ShankCurve = null;
			this.selectGeometryMetal.ShowAddButton = false;
			this.selectGeometryMetal.ShowFlipButton = false;
			this.selectGeometryMetal.ShowTextInViewport = true;
			this.selectGeometryMetal.SideCurve = null;
			this.selectGeometryMetal.SignetTopCurve = null;
			this.selectGeometryMetal.Size = new System.Drawing.Size(1125, 74);
			this.selectGeometryMetal.SubObjectSelection = false;
			this.selectGeometryMetal.TabIndex = 82;
			this.selectGeometryMetal.Texture = null;
			this.selectGeometryMetal.WorkAsButton = false;
			this.selectGeometryMetal.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryMetalSelectedGeometry);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel3.Controls.Add(this.labelX2, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelX8, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.doubleInputThickness, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelX4, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelX3, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.editText, 1, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 83);
			this.tableLayoutPanel3.Name = Icons.StringTable2.ReadString(45711);
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(1125, 62);
			this.tableLayoutPanel3.TabIndex = 112;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.cancelButton);
			this.panelButtons.Controls.Add(this.helpButton);
			this.panelButtons.Controls.Add(this.okButton);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 798);
			this.panelButtons.Name = Icons.StringTable2.ReadString(7420);
			this.panelButtons.Size = new System.Drawing.Size(1153, 37);
			this.panelButtons.TabIndex = 87;
			// 
			// cancelButton
			// 
			this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(23300))));
			this.cancelButton.Location = new System.Drawing.Point(34, 4);
			this.cancelButton.Name = Icons.StringTable2.ReadString(23337);
			this.cancelButton.Size = new System.Drawing.Size(28, 30);
			this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cancelButton.TabIndex = 111;
			this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.selectGeometry1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanel1.Name = Icons.StringTable2.ReadString(35717);
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1143, 253);
			this.tableLayoutPanel1.TabIndex = 88;
			// 
			// panelMain
			// 
			this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelMain.AutoScroll = true;
			this.panelMain.Controls.Add(this.tableLayoutPanel1);
			this.panelMain.Location = new System.Drawing.Point(2, 21);
			this.panelMain.Name = Icons.StringTable2.ReadString(7450);
			this.panelMain.Size = new System.Drawing.Size(1148, 775);
			this.panelMain.TabIndex = 89;
			// 
			// WeightByAreaCtrl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelButtons);
			this.Name = Icons.StringTable2.ReadString(113849);
			this.Size = new System.Drawing.Size(1153, 835);
			this.Load += new System.EventHandler(this.WeightByAreaCtrlLoad);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.panelMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.doubleInputThickness)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
