/*
 * Lists the gem presets from the kernel library as tiles with thumbnails and a tooltip of rounded
 * gem sizes. It lets the user pick or delete a preset and exposes the pick through
 * GemPresetSelected. The constructor builds the controls, then RefreshGemPresets fills the list.
 * Items and images are keyed by preset name, and selection and deletion pass that name back to
 * FindByName. Double-click or Enter stores the lookup and closes the form. The delete button
 * removes the preset from the library, rebuilds the list and reselects a neighbour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ExtensionLibrary;
using EvroTra;
using EvroTra.Libraries;
using IApplication = EvroTra.IApplication;
using Kernel = EvroTra.Kernel;
using Bitmap = System.Drawing.Bitmap;
using DevComponents.DotNetBar;

namespace RhinoGold.UI.SelectorDialogs
{
	public class SelectorGemPresets : Form
	{

        #region Private fields

        /// <summary>
        /// Null until the user picks a preset, and set back to null after each delete.
        /// </summary>
        private GemPreset _GemPresetSelected;
		private IContainer _components = null;
		private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
		private ImageList imagesList;
        private ButtonX _deleteButton;
        #endregion

        /// <summary>
        /// RefreshGemPresets uses the controls that InitializeComponent creates, so the order of
        /// these calls matters.
        /// </summary>
        public SelectorGemPresets()
        {
            InitializeComponent();
            RefreshGemPresets();
        }

        #region SendMessage to listview control to set the icon spacing
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private void SetColumnWidth(ListView listview, short columnIndex, short columnWidth)
        {
            var param = 0;
            // The low word holds columnIndex and the high word columnWidth; the call in
            // RefreshGemPresets gives 150 * 65536 + 100 = 9830500.
            param = columnWidth * 65536 + (columnIndex & 0xffff);
            IntPtr lParam = new IntPtr(param);
            // Reading Handle creates the native list view handle if it does not exist yet; message
            // 0x1000 + 53 is sent to it.
            var ret = SendMessage(listview.Handle, 0x1000 + 53, IntPtr.Zero, lParam);
        }
		#endregion

		public GemPreset GemPresetSelected
		{
			get { return _GemPresetSelected; }
			set { _GemPresetSelected = value; }
		}

		public void RefreshGemPresets()
		{
			// Items, columns and images are cleared first, so the rebuilt list holds only the
			// presets now in the library.
			listViewEx1.Clear();
			imagesList.Images.Clear();

			// Replaces the 80x60 designer size, so each tile thumbnail is shown at 100x80.
			var size = new Size(100, 80);
			imagesList.ImageSize = size;

			listViewEx1.LargeImageList = imagesList;
			listViewEx1.ShowItemToolTips = true;

			foreach (GemPreset gemPreset in EvroTra.Kernel.LibraryGemPresets.GemPresetsList)
			{
				var thumbnail = new Bitmap(gemPreset.Thumbnail);
                imagesList.Images.Add(gemPreset.Name, thumbnail);

                // The image key equals the name and matches the imagesList entry added just above.
                var item1 = new ListViewItem(gemPreset.Name, gemPreset.Name);
                // Each size is rounded to two decimals, lines end in CRLF, and blank lines group
                // the values.
                var tooltipText = @"Dimensions: ";

                tooltipText += @"X: " + Math.Round(gemPreset.GemSizes.XGirdle, 2) + "\r\n";
                tooltipText += @"Y: " + Math.Round(gemPreset.GemSizes.YGirdle, 2) + "\r\n";
                tooltipText += "\r\n";
                // Total height is the sum of the crown, girdle and pavilion heights, e.g. 1.2 +
                // 0.1 + 2.3 = 3.6.
                tooltipText += @"Z: " + Math.Round(gemPreset.GemSizes.ZCrown + gemPreset.GemSizes.ZGirdle + gemPreset.GemSizes.ZPavillion, 2) + "\r\n";
                tooltipText += "\r\n";
                tooltipText += @"Crown Z: " + Math.Round(gemPreset.GemSizes.ZCrown, 2) + "\r\n";
                tooltipText += @"Y Width: " + Math.Round(gemPreset.GemSizes.YGirdle , 2) + "\r\n";
                tooltipText += @"Rop Diameter: " + Math.Round(gemPreset.GemSizes.ZGirdle, 2) + "\r\n";
                tooltipText += "\r\n";
                tooltipText += @"Pavillion Z:" + Math.Round(gemPreset.GemSizes.ZPavillion, 2) + "\r\n";
                tooltipText += @"Pavillion Z:" + Math.Round(gemPreset.GemSizes.ZPavillion, 2) + "\r\n";
                tooltipText += "\r\n";

                item1.ToolTipText = tooltipText;
                        
                var item2 = listViewEx1.Items.Add(item1);
			} 

			// Runs once after all items are added, with 100 in the low word and 150 in the high
			// word.
			SetColumnWidth(listViewEx1, 100, 150);
		}

		private void GemPresetsListBox_DoubleClick(object sender, EventArgs e)
		{
			if (listViewEx1.SelectedIndices.Count == 1)
			{
				var item = listViewEx1.SelectedItems[0];
				if (item == null) return;
				// The tile text is the preset name, so the library lookup resolves it back to a
				// GemPreset.
				GemPresetSelected = Kernel.LibraryGemPresets.FindByName(item.Text);
			}

			// The form closes whether or not exactly one tile was selected.
			Close();
		}

		private void GemPresetsListBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return acts; other keys are ignored.
			if (e.KeyCode == Keys.Return)
			{
				if (listViewEx1.SelectedIndices.Count == 1)
				{
					var item = listViewEx1.SelectedItems[0];
					if (item == null) return;
					GemPresetSelected = Kernel.LibraryGemPresets.FindByName(item.Text);
				}

				Close();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (listViewEx1.SelectedIndices.Count == 1)
			{
				var item = listViewEx1.SelectedItems[0];
				// Taken before the list is rebuilt, to choose which tile to select after the
				// delete.
				var index = listViewEx1.Items.IndexOf(item);

				if (item == null) return;
				GemPresetSelected = Kernel.LibraryGemPresets.FindByName(item.Text);

				// The preset is removed from the library first, so RefreshGemPresets no longer
				// lists it.
				Kernel.LibraryGemPresets.DeleteGemPreset(GemPresetSelected);
				GemPresetSelected = null;
				RefreshGemPresets();
				if (listViewEx1.Items.Count == 0) return;
				// If the deleted tile was last, e.g. index 4 of 5, four tiles remain and index 3
				// is selected; otherwise the tile now at the same index is selected.
				if (listViewEx1.Items.Count > index)
				{
					var select = listViewEx1.SelectedIndices.Add(index);
				}
				else if (listViewEx1.Items.Count > index - 1)
				{
					var select = listViewEx1.SelectedIndices.Add(index - 1);
				}
			}
		}

		/// <summary>
		/// Replaces the designer placeholder title with the localized one.
		/// </summary>
		private void SelectorGemPresets_Load(object sender, EventArgs e)
		{
			Text = RGLocalization.Localize.sGem_Preset_Selector;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// imagesList was created with _components, so it is disposed here too.
				if (_components != null) _components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			_components = new Container();
			listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
			imagesList = new ImageList(_components);
			_deleteButton = new ButtonX();
			SuspendLayout();
			// 
			// GemPresetsListBox
			// 
			listViewEx1.Border.Class = "ListViewBorder";
			listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			listViewEx1.DisabledBackColor = Color.Empty;
			listViewEx1.Dock = DockStyle.Fill;
			listViewEx1.FocusCuesEnabled = false;
			listViewEx1.GridLines = true;
			listViewEx1.LabelWrap = false;
			listViewEx1.Location = new Point(0, 0);
			listViewEx1.Name = "listViewEx1";
			listViewEx1.ShowItemToolTips = true;
			listViewEx1.Size = new Size(637, 368);
			listViewEx1.TabIndex = 2;
			listViewEx1.UseCompatibleStateImageBehavior = false;
			listViewEx1.View = View.Tile;
			listViewEx1.DoubleClick += new EventHandler(GemPresetsListBox_DoubleClick);
			listViewEx1.KeyDown += new KeyEventHandler(GemPresetsListBox_KeyDown);
			// 
			// imagesList
			// 
			imagesList.ColorDepth = ColorDepth.Depth32Bit;
			imagesList.ImageSize = new Size(80, 60);
			imagesList.TransparentColor = Color.Transparent;
			// 
			// DeleteButton
			// 
			_deleteButton.AccessibleRole = AccessibleRole.PushButton;
			_deleteButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			_deleteButton.ColorTable = eButtonColor.OrangeWithBackground;
			_deleteButton.Location = new Point(4, 341);
			_deleteButton.Name = "_deleteButton";
			_deleteButton.Size = new Size(30, 23);
			_deleteButton.Style = eDotNetBarStyle.Office2010;
			_deleteButton.TabIndex = 8;
			_deleteButton.Text = "X";
			_deleteButton.Click += new EventHandler(this.DeleteButton_Click);
			// 
			// SelectorGemPresets
			// 
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(637, 368);
			Controls.Add(_deleteButton);
			Controls.Add(listViewEx1);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "_SelectorGemPresets";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "_SelectorGemPresets";
			Load += new EventHandler(SelectorGemPresets_Load);
			ResumeLayout(false);
		}
		#endregion
	}
}
