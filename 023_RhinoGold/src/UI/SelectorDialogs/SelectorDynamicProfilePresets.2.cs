/*
 * Shows the dynamic profile presets from the kernel library as a thumbnail list, lets the user
 * pick or delete one, and hands the pick back through PresetSelected. The constructor builds the
 * controls, then fills the list with RefreshPresets. Each item and its image are keyed by the
 * preset name, and picking and deleting pass that name to FindByName. Double-click or Enter
 * records the selection and closes the form, so a caller reads PresetSelected after the dialog
 * ends.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IApplication = EvroTra.IApplication;
using Kernel = EvroTra.Kernel;
using Bitmap = System.Drawing.Bitmap;

namespace RhinoGold.UI.SelectorDialogs
{
	public class SelectorDynamicProfilePresets : Form
	{

		#region Private fields

		/// <summary>
		/// Null until a pick is made, and set back to null after a delete.
		/// </summary>
		private EvroTra.Libraries.DynamicProlifePreset _presetSelected;
		private IContainer _components = null;
		private ButtonX _buttonX1;
		private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
		private ImageList imagesList;

		#endregion

		/// <summary>
		/// RefreshPresets uses the list view and image list that InitializeComponent creates, so it
		/// must run second.
		/// </summary>
		public SelectorDynamicProfilePresets()
		{
			InitializeComponent();
			RefreshPresets();
		}

		public EvroTra.Libraries.DynamicProlifePreset PresetSelected
		{
			get { return _presetSelected; }
			set { _presetSelected = value; }
		}

		#region SendMessage to listview control to set the icon spacing
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

		private void SetColumnWidth(ListView listview, short columnIndex, short columnWidth)
		{
			var param = 0;
			// Packs columnIndex into the low 16 bits and columnWidth into the high 16 bits; for
			// the call in RefreshPresets, 120 * 65536 + 80 = 7864400.
			param = columnWidth * 65536 + (columnIndex & 65535);
			IntPtr lParam = new IntPtr(param);
			// Sends list-view message 0x1000 + 53 to the native control handle; the return value
			// is not used.
			var ret = SendMessage(listview.Handle, 0x1000 + 53, IntPtr.Zero, lParam);
		}
		#endregion

		public void RefreshPresets()
		{
			// Items, columns and images are all cleared, so no keys from deleted presets remain.
			listViewEx1.Clear();
			imagesList.Images.Clear();

			// Overrides the 80x60 designer size, so each thumbnail is shown at 50x50.
			var size = new Size(50, 50);
			imagesList.ImageSize = size;

			listViewEx1.LargeImageList = imagesList;
			listViewEx1.ShowItemToolTips = true;

			//refresh Preset selector
			foreach (var preset in Kernel.LibraryDynamicProfilePresets.Presets)
			{
				var thumbnail = new Bitmap(preset.Thumbnail);
				imagesList.Images.Add(preset.Name, thumbnail);

				// The second argument is the image key, which ties the item to the thumbnail added
				// just above under the same name.
				var item1 = new ListViewItem(preset.Name, preset.Name);
				listViewEx1.Items.Add(item1);
			}

			SetColumnWidth(listViewEx1, 80, 120);
		}

		private void SelectorDynamicProlifePresets_Load(object sender, EventArgs e)
		{
			Text = RGLocalization.Localize.sPresets;
		}

		private void presetsListBox_DoubleClick(object sender, EventArgs e)
		{
			if (listViewEx1.SelectedIndices.Count == 1)
			{
				var item = listViewEx1.SelectedItems[0];
				if (item == null) return;
				PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);
			}

			// Closes even without a single selection, leaving PresetSelected unchanged.
			Close();
		}

		private void presetsListBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (listViewEx1.SelectedIndices.Count == 1)
				{
					var item = listViewEx1.SelectedItems[0];
					if (item == null) return;
					PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);
				}

				Close();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (listViewEx1.SelectedIndices.Count == 1)
			{
				var item = listViewEx1.SelectedItems[0];
				// Taken before the list is rebuilt, so a neighbouring item can be selected
				// afterwards.
				var index = listViewEx1.Items.IndexOf(item);
				if (item == null) return;
				PresetSelected = Kernel.LibraryDynamicProfilePresets.FindByName(item.Text);

				Kernel.LibraryDynamicProfilePresets.DeletePreset(PresetSelected);
				PresetSelected = null;
				RefreshPresets();
				if (listViewEx1.Items.Count == 0) return;
				// Deleting the last of three items (index 2) leaves two, so 2 > 2 fails and index
				// 1 is selected; otherwise the item now in the deleted slot is selected.
				if (listViewEx1.Items.Count > index)
				{
					var select = listViewEx1.SelectedIndices.Add(index);
				}
				else if (listViewEx1.Items.Count > index - 1)
				{
					var select = listViewEx1.SelectedIndices.Add(index -1); 
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (_components != null))
			{
				// _components owns imagesList, so the thumbnails are released here as well.
				_components.Dispose();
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
			_buttonX1 = new ButtonX();
			listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
			imagesList = new ImageList(_components);
			SuspendLayout();
			// 
			// DeleteButton
			// 
			_buttonX1.AccessibleRole = AccessibleRole.PushButton;
			_buttonX1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			_buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
			_buttonX1.Location = new Point(0, 312);
			_buttonX1.Name = "_buttonX1";
			_buttonX1.Size = new Size(30, 23);
			_buttonX1.Style = eDotNetBarStyle.Office2010;
			_buttonX1.TabIndex = 10;
			_buttonX1.Text = "x";
			_buttonX1.Click += new EventHandler(this.DeleteButton_Click);
			// 
			// listViewEx1
			// 
			listViewEx1.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			listViewEx1.Border.Class = "ListViewBorder";
			listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			listViewEx1.DisabledBackColor = Color.Empty;
			listViewEx1.FocusCuesEnabled = false;
			listViewEx1.GridLines = true;
			listViewEx1.LabelWrap = false;
			listViewEx1.Location = new Point(0, -2);
			listViewEx1.Name = "listViewEx1";
			listViewEx1.ShowItemToolTips = true;
			listViewEx1.Size = new Size(591, 337);
			listViewEx1.TabIndex = 9;
			listViewEx1.UseCompatibleStateImageBehavior = false;
			listViewEx1.DoubleClick += new EventHandler(presetsListBox_DoubleClick);
			listViewEx1.KeyDown += new KeyEventHandler(presetsListBox_KeyDown);
			// 
			// imagesList
			// 
			imagesList.ColorDepth = ColorDepth.Depth32Bit;
			imagesList.ImageSize = new Size(80, 60);
			imagesList.TransparentColor = Color.Transparent;
			// 
			// SelectorPresetsForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(590, 335);
			Controls.Add(_buttonX1);
			Controls.Add(listViewEx1);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "_SelectorPresetsForm";
			ShowIcon = false;
			Text = "_SelectorPresetsForm";
			Load += new EventHandler(SelectorDynamicProlifePresets_Load);
			ResumeLayout(false);
		}

		#endregion
	}
}
