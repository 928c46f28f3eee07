using System;
using System.Drawing;
using System.Windows.Forms;

namespace Icons
{
    internal class TextStyleEditor : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

        public TextStyleEditor()
        {
            InitializeComponent();

            InitializeTexts();
        }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EventHandler ChangedEvent;
		internal event EventHandler Changed
		{
			add
			{
				EventHandler ChangedEventHandler = ChangedEvent;
				EventHandler ChangedEventHandler__prev;

				do
				{
					ChangedEventHandler__prev = ChangedEventHandler;

					var ChangedEventHandlerTemp = (EventHandler)Delegate.Combine(ChangedEventHandler__prev, value);
					ChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref ChangedEvent, ChangedEventHandlerTemp, ChangedEventHandler__prev);
				} while (ChangedEventHandler != ChangedEventHandler__prev);
			}

			remove
			{
				EventHandler ChangedEventHandler = ChangedEvent;
				EventHandler ChangedEventHandler__prev;

				do
				{
					ChangedEventHandler__prev = ChangedEventHandler;

					var ChangedEventHandlerTemp = (EventHandler)Delegate.Remove(ChangedEventHandler__prev, value);
					ChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref ChangedEvent, ChangedEventHandlerTemp, ChangedEventHandler__prev);

				} while (ChangedEventHandler != ChangedEventHandler__prev);
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EventHandler EnterPressedEvent;
		internal event EventHandler EnterPressed
		{
			add
			{
				EventHandler EnterPressedEventHandler = EnterPressedEvent;
				EventHandler EnterPressedEventHandler__prev;

				do
				{
					EnterPressedEventHandler__prev = EnterPressedEventHandler;

					var EnterPressedEventHandlerTemp = (EventHandler)Delegate.Combine(EnterPressedEventHandler__prev, value);
					EnterPressedEventHandler = System.Threading.Interlocked.CompareExchange(ref EnterPressedEvent, EnterPressedEventHandlerTemp, EnterPressedEventHandler__prev);
				} while (EnterPressedEventHandler != EnterPressedEventHandler__prev);
			}

			remove
			{
				EventHandler EnterPressedEventHandler = EnterPressedEvent;
				EventHandler EnterPressedEventHandler__prev;

				do
				{
					EnterPressedEventHandler__prev = EnterPressedEventHandler;

					var EnterPressedEventHandlerTemp = (EventHandler)Delegate.Remove(EnterPressedEventHandler__prev, value);
					EnterPressedEventHandler = System.Threading.Interlocked.CompareExchange(ref EnterPressedEvent, EnterPressedEventHandlerTemp, EnterPressedEventHandler__prev);

				} while (EnterPressedEventHandler != EnterPressedEventHandler__prev);
			}
		}

		public string SampleText
		{
			get { return this.textBoxWidth.Text; }
			set
			{
				ApplyWidth(false);
				this.textBoxWidth.Text = value;
				ApplyWidth(true);
			}
		}

		[System.ComponentModel.Description()]
		public double ExtrusionDepth
		{
			get { return (double)this.numSignetLetterHeight.Value; }
			set
			{
				ApplyWidth(false);
				this.numSignetLetterHeight.Value = Convert.ToDecimal(value);
				ApplyWidth(true);
			}
		}

		public double TextSize
		{
			get { return (double)this.numSignetLetterEdges.Value; }
			set
			{
				ApplyWidth(false);
				this.numSignetLetterEdges.Value = Convert.ToDecimal(value);
				ApplyWidth(true);
			}
		}

		public double TextWidth
		{
			get { return (double)this.numSignetLetterInsets.Value; }
			set
			{
				ApplyWidth(false);
				this.numSignetLetterInsets.Value = Convert.ToDecimal(value);
				ApplyWidth(true);
			}
		}

		internal string FontName
		{
			get { return this.comboBoxFont.Text; }
			set
			{
				ApplyWidth(false);

				int index = -1;
				for (var i = 0; i < this.comboBoxFont.Items.Count; i++)
				{
					var oItem = this.comboBoxFont.Items[i];
					if (oItem.ToString() == value)
					{
						index = i;
						break;
					}
				}

				if (index != -1)
					this.comboBoxFont.SelectedIndex = index;

				ApplyWidth(true);
			}
		}

		internal FontStyle Style
		{
			get
			{
				FontStyle eEnum = FontStyle.Regular;
				if (this.btnBold.Checked)
					eEnum |= FontStyle.Bold;
				if (this.btnItalic.Checked)
					eEnum |= FontStyle.Italic;
				return eEnum;
			}
			set
			{
				ApplyWidth(false);

				this.btnBold.CheckedChanged -= OnButtonChanged;
				this.btnItalic.CheckedChanged -= OnButtonChanged;
				this.btnBold.Checked = value.HasFlag(FontStyle.Bold);
				this.btnItalic.Checked = value.HasFlag(FontStyle.Italic);
				this.btnBold.CheckedChanged += OnButtonChanged;
				this.btnItalic.CheckedChanged += OnButtonChanged;

				ApplyWidth(true);
			}
		}


		internal double LetterSpacing
		{
			get { return (double)this.numExtrusion.Value; }
			set
			{
				ApplyWidth(false);
				this.numExtrusion.Value = Convert.ToDecimal(value);
				ApplyWidth(true);
			}
		}

		/// <summary>
		/// bool to get or set the visibility of the width area
		/// </summary>
		[System.ComponentModel.Description("Specifies if the width is visble or hidden")]
		public bool WidthVisible
		{
			get { return this.textBoxWidth.Visible; }
			set { this.textBoxWidth.Visible = value; }
		}

		public void SuspendChangeEvents()
		{
			ApplyWidth(false);
		}

		protected virtual void OnChanged()
		{
			var handler = ChangedEvent;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		#region Initialize

		protected void InitializeTexts()
		{
			this.textBoxWidth.Text = "Distributed Letters";

			var tips = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			tips.SetToolTip(this.pbSize, RGLocalization.Localize.sDistLetters);
			tips.SetToolTip(this.pbSignetLetterEdges, RGLocalization.Localize.sTextWidth);
			tips.SetToolTip(this.pbSignetLetterInsets, RGLocalization.Localize.sTextExtrusion);
			tips.SetToolTip(this.pbExtrusion, RGLocalization.Localize.sTextSize);
			tips.SetToolTip(this.btnBold, RGLocalization.Localize.sBold);
			tips.SetToolTip(this.btnItalic, RGLocalization.Localize.sItalic);
		}

		void ApplyWidth(bool bApply)
		{
			if (bApply)
			{
				this.numSignetLetterEdges.ValueChanged += OnFormWidthValueChanged;
				this.numExtrusion.ValueChanged += OnFormWidthValueChanged;
				this.numSignetLetterHeight.ValueChanged += OnFormWidthValueChanged;
				this.numSignetLetterInsets.ValueChanged += OnFormWidthValueChanged;
				this.comboBoxFont.SelectedIndexChanged += OnSelectedFontChanged;
				this.textBoxWidth.KeyDown += OnKeyDown;
			}
			else
			{
				this.numSignetLetterEdges.ValueChanged -= OnFormWidthValueChanged;
				this.numExtrusion.ValueChanged -= OnFormWidthValueChanged;
				this.numSignetLetterHeight.ValueChanged -= OnFormWidthValueChanged;
				this.numSignetLetterInsets.ValueChanged -= OnFormWidthValueChanged;
				this.comboBoxFont.SelectedIndexChanged -= OnSelectedFontChanged;
				this.textBoxWidth.KeyDown -= OnKeyDown;
			}
		}

		void OnSignetFormLoad(object sender, EventArgs e)
		{
			ApplyWidth(false);
			foreach (var oFont in System.Drawing.FontFamily.Families)
			{
				int nIndex = this.comboBoxFont.Items.Add(oFont.Name);
			}

			int nSelectedIndex = 0;
			for (int i = 0; i < this.comboBoxFont.Items.Count; i++)
			{

				if (this.comboBoxFont.Items[i] is string oItem
					&& oItem == Constants.SelectedFont)
				{
					nSelectedIndex = i;
				}
			}

			this.comboBoxFont.SelectedIndex = nSelectedIndex;

			ApplyWidth(true);
		}

		void OnButtonChanged(object sender, EventArgs e)
		{
			FontStyle eEnum = FontStyle.Regular;
			if (this.btnBold.Checked)
				eEnum |= FontStyle.Bold;
			if (this.btnItalic.Checked)
				eEnum |= FontStyle.Italic;
			Style = eEnum;

			OnChanged();
		}

		void OnFormWidthValueChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		void OnSelectedFontChanged(object sender, EventArgs e)
		{
			UpdateFontStyle();
			OnChanged();
		}

		void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				OnChanged();
				if (EnterPressedEvent != null)
					EnterPressedEvent(this, null);
			}
		}

		void UpdateFontStyle()
		{
			if (!(this.comboBoxFont.SelectedItem is string fontName)) return;
			try
			{
				this.textBoxWidth.Font = new Font(fontName, 12);
			}
			catch (ArgumentException)
			{
			}
		}

		#endregion

		#region Drawings

		void DrawComboBox(object sender, DrawItemEventArgs e)
		{
			var oComboBox = sender as ComboBox;
			if (oComboBox != null)
			{
				e.DrawBackground();

				if (e.Index >= 0)
				{
					// Draw text center justified ..
					var oFormat = new System.Drawing.StringFormat();
					oFormat.LineAlignment = System.Drawing.StringAlignment.Center;
					oFormat.Alignment = System.Drawing.StringAlignment.Center;
					System.Drawing.Brush oBrush = new SolidBrush(oComboBox.ForeColor);
					if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
						oBrush = System.Drawing.SystemBrushes.HighlightText;

					e.Graphics.DrawString(oComboBox.Items[e.Index].ToString(), oComboBox.Font, oBrush, e.Bounds, oFormat); // Color of text
				}
			}
		}

		#endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(TextStyleEditor));
			panel1 = new System.Windows.Forms.Panel();
			btnBold = new DevComponents.DotNetBar.ButtonX();
			btnItalic = new DevComponents.DotNetBar.ButtonX();
			numSignetLetterHeight = new System.Windows.Forms.NumericUpDown();
			pbSignetLetterInsets = new System.Windows.Forms.PictureBox();
			numSignetLetterEdges = new System.Windows.Forms.NumericUpDown();
			pbExtrusion = new System.Windows.Forms.PictureBox();
			pbSize = new System.Windows.Forms.PictureBox();
			numSignetLetterInsets = new System.Windows.Forms.NumericUpDown();
			numExtrusion = new System.Windows.Forms.NumericUpDown();
			pbSignetLetterEdges = new System.Windows.Forms.PictureBox();
			comboBoxFont = new System.Windows.Forms.ComboBox();
			textBoxWidth = new DevComponents.DotNetBar.Controls.TextBoxX();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numSignetLetterHeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbSignetLetterInsets).BeginInit();
			((System.ComponentModel.ISupportInitialize)numSignetLetterEdges).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbExtrusion).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)numSignetLetterInsets).BeginInit();
			((System.ComponentModel.ISupportInitialize)numExtrusion).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbSignetLetterEdges).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(btnBold);
			panel1.Controls.Add(btnItalic);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(3, 153);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(5);
			panel1.Size = new System.Drawing.Size(205, 29);
			panel1.TabIndex = 168;
			// 
			// btnBold
			// 
			btnBold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnBold.AutoCheckOnClick = true;
			btnBold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			btnBold.Dock = System.Windows.Forms.DockStyle.Right;
			btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
			btnBold.Location = new System.Drawing.Point(132, 5);
			btnBold.Name = "btnBold";
			btnBold.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
			btnBold.Size = new System.Drawing.Size(34, 19);
			btnBold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			btnBold.TabIndex = 155;
			btnBold.CheckedChanged += OnButtonChanged;
			// 
			// btnItalic
			// 
			btnItalic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnItalic.AutoCheckOnClick = true;
			btnItalic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			btnItalic.Dock = System.Windows.Forms.DockStyle.Right;
			btnItalic.Image = ((System.Drawing.Image)(resources.GetObject("btnItalic.Image")));
			btnItalic.Location = new System.Drawing.Point(166, 5);
			btnItalic.Name = "btnItalic";
			btnItalic.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
			btnItalic.Size = new System.Drawing.Size(34, 19);
			btnItalic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			btnItalic.TabIndex = 156;
			btnItalic.CheckedChanged += OnButtonChanged;
			// 
			// numSignetLetterHeight
			// 
			numSignetLetterHeight.DecimalPlaces = 2;
			numSignetLetterHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			numSignetLetterHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			numSignetLetterHeight.Location = new System.Drawing.Point(43, 10);
			numSignetLetterHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			numSignetLetterHeight.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			numSignetLetterHeight.Name = "numSignetLetterHeight";
			numSignetLetterHeight.Size = new System.Drawing.Size(56, 20);
			numSignetLetterHeight.TabIndex = 159;
			numSignetLetterHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			numSignetLetterHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// pbSignetLetterInsets
			// 
			pbSignetLetterInsets.BackColor = System.Drawing.Color.Transparent;
			pbSignetLetterInsets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pbSignetLetterInsets.Dock = System.Windows.Forms.DockStyle.Fill;
			pbSignetLetterInsets.Image = (System.Drawing.Image)resources.GetObject("pbSignetLetterInsets.Image");
			pbSignetLetterInsets.Location = new System.Drawing.Point(3, 3);
			pbSignetLetterInsets.Name = "pbSignetLetterInsets";
			pbSignetLetterInsets.Size = new System.Drawing.Size(34, 33);
			pbSignetLetterInsets.TabIndex = 141;
			pbSignetLetterInsets.TabStop = false;
			// 
			// numSignetLetterEdges
			// 
			numSignetLetterEdges.DecimalPlaces = 2;
			numSignetLetterEdges.Dock = System.Windows.Forms.DockStyle.Fill;
			numSignetLetterEdges.Location = new System.Drawing.Point(145, 10);
			numSignetLetterEdges.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			numSignetLetterEdges.Name = "numSignetLetterEdges";
			numSignetLetterEdges.Size = new System.Drawing.Size(57, 20);
			numSignetLetterEdges.TabIndex = 159;
			numSignetLetterEdges.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			numSignetLetterEdges.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// pbExtrusion
			// 
			pbExtrusion.BackColor = System.Drawing.Color.Transparent;
			pbExtrusion.Dock = System.Windows.Forms.DockStyle.Fill;
			pbExtrusion.Image = (System.Drawing.Image)resources.GetObject("pbExtrusion.Image");
			pbExtrusion.Location = new System.Drawing.Point(105, 3);
			pbExtrusion.Name = "pbExtrusion";
			pbExtrusion.Size = new System.Drawing.Size(34, 33);
			pbExtrusion.TabIndex = 141;
			pbExtrusion.TabStop = false;
			// 
			// pbSize
			// 
			pbSize.BackColor = System.Drawing.Color.Transparent;
			pbSize.Dock = System.Windows.Forms.DockStyle.Fill;
			pbSize.Image = (System.Drawing.Image)resources.GetObject("pbSize.Image");
			pbSize.Location = new System.Drawing.Point(3, 3);
			pbSize.Name = "pbSize";
			pbSize.Size = new System.Drawing.Size(34, 33);
			pbSize.TabIndex = 160;
			pbSize.TabStop = false;
			// 
			// numSignetLetterInsets
			// 
			numSignetLetterInsets.DecimalPlaces = 2;
			numSignetLetterInsets.Dock = System.Windows.Forms.DockStyle.Fill;
			numSignetLetterInsets.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			numSignetLetterInsets.Location = new System.Drawing.Point(145, 10);
			numSignetLetterInsets.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			numSignetLetterInsets.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
			numSignetLetterInsets.Name = "numSignetLetterInsets";
			numSignetLetterInsets.Size = new System.Drawing.Size(57, 20);
			numSignetLetterInsets.TabIndex = 159;
			numSignetLetterInsets.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// numExtrusion
			// 
			numExtrusion.DecimalPlaces = 2;
			numExtrusion.Dock = System.Windows.Forms.DockStyle.Fill;
			numExtrusion.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			numExtrusion.Location = new System.Drawing.Point(43, 10);
			numExtrusion.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			numExtrusion.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			numExtrusion.Name = "numExtrusion";
			numExtrusion.Size = new System.Drawing.Size(56, 20);
			numExtrusion.TabIndex = 159;
			numExtrusion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			numExtrusion.Value = new decimal(new int[] { 1, 0, 0, 65536 });
			// 
			// pbSignetLetterEdges
			// 
			pbSignetLetterEdges.BackColor = System.Drawing.Color.Transparent;
			pbSignetLetterEdges.Dock = System.Windows.Forms.DockStyle.Fill;
			pbSignetLetterEdges.Image = (System.Drawing.Image)resources.GetObject("pbSignetLetterEdges.Image");
			pbSignetLetterEdges.Location = new System.Drawing.Point(105, 3);
			pbSignetLetterEdges.Name = "pbSignetLetterEdges";
			pbSignetLetterEdges.Size = new System.Drawing.Size(34, 33);
			pbSignetLetterEdges.TabIndex = 141;
			pbSignetLetterEdges.TabStop = false;
			// 
			// comboBoxFont
			// 
			comboBoxFont.DisplayMember = "fonts";
			comboBoxFont.Dock = System.Windows.Forms.DockStyle.Fill;
			comboBoxFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			comboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxFont.FormattingEnabled = true;
			comboBoxFont.ItemHeight = 14;
			comboBoxFont.Location = new System.Drawing.Point(3, 35);
			comboBoxFont.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			comboBoxFont.Name = "comboBoxFont";
			comboBoxFont.Size = new System.Drawing.Size(205, 20);
			comboBoxFont.TabIndex = 158;
			comboBoxFont.DrawItem += DrawComboBox;
			// 
			// textBoxWidth
			// 
            // 
            // 
            // 
            textBoxWidth.Border.Class = "TextBoxBorder";
            textBoxWidth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textBoxWidth.Location = new System.Drawing.Point(3, 3);
			textBoxWidth.Name = "textBoxWidth";
			textBoxWidth.PreventEnterBeep = true;
			textBoxWidth.Size = new System.Drawing.Size(205, 26);
			textBoxWidth.TabIndex = 0;
			textBoxWidth.Text = "Distributed Letters";
			textBoxWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(panel1, 0, 4);
			tableLayoutPanel1.Controls.Add(comboBoxFont, 0, 1);
			tableLayoutPanel1.Controls.Add(textBoxWidth, 0, 0);
			tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
			tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 3);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.Size = new System.Drawing.Size(211, 185);
			tableLayoutPanel1.TabIndex = 169;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 4;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.Controls.Add(pbSignetLetterEdges, 2, 0);
			tableLayoutPanel2.Controls.Add(numSignetLetterInsets, 3, 0);
			tableLayoutPanel2.Controls.Add(pbSize, 0, 0);
			tableLayoutPanel2.Controls.Add(numExtrusion, 1, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(3, 63);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
			tableLayoutPanel2.Size = new System.Drawing.Size(205, 39);
			tableLayoutPanel2.TabIndex = 159;
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 4;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.Controls.Add(numSignetLetterEdges, 3, 0);
			tableLayoutPanel3.Controls.Add(numSignetLetterHeight, 1, 0);
			tableLayoutPanel3.Controls.Add(pbExtrusion, 2, 0);
			tableLayoutPanel3.Controls.Add(pbSignetLetterInsets, 0, 0);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(3, 108);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.Size = new System.Drawing.Size(205, 39);
			tableLayoutPanel3.TabIndex = 160;
			// 
			// TextStyleEditor
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.Transparent;
			Controls.Add(tableLayoutPanel1);
			Name = "SignetFormat";
			Padding = new System.Windows.Forms.Padding(4);
			Size = new System.Drawing.Size(219, 193);
			Load += OnSignetFormLoad;
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)numSignetLetterHeight).EndInit();
			((System.ComponentModel.ISupportInitialize)pbSignetLetterInsets).EndInit();
			((System.ComponentModel.ISupportInitialize)numSignetLetterEdges).EndInit();
			((System.ComponentModel.ISupportInitialize)pbExtrusion).EndInit();
			((System.ComponentModel.ISupportInitialize)pbSize).EndInit();
			((System.ComponentModel.ISupportInitialize)numSignetLetterInsets).EndInit();
			((System.ComponentModel.ISupportInitialize)numExtrusion).EndInit();
			((System.ComponentModel.ISupportInitialize)pbSignetLetterEdges).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			ResumeLayout(false);
        }

 		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.ButtonX btnBold;
		private DevComponents.DotNetBar.ButtonX btnItalic;
		private System.Windows.Forms.NumericUpDown numSignetLetterHeight;
		private System.Windows.Forms.PictureBox pbSignetLetterInsets;
		private System.Windows.Forms.NumericUpDown numSignetLetterEdges;
		private System.Windows.Forms.PictureBox pbExtrusion;
		private System.Windows.Forms.PictureBox pbSize;
		private System.Windows.Forms.NumericUpDown numSignetLetterInsets;
		private System.Windows.Forms.NumericUpDown numExtrusion;
		private System.Windows.Forms.PictureBox pbSignetLetterEdges;
		private System.Windows.Forms.ComboBox comboBoxFont;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxWidth;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		#endregion
	}
}
