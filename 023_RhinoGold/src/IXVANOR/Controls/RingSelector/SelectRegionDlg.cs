/*
 * Shows a borderless dialog over a stretched map background where the user picks one ring region
 * from a large-icon list, and returns its position through SelectedIndex. The constructor builds
 * the controls, stores the incoming index, then fills the list from
 * Kernel.LibraryRingRegions.Regions and pre-selects that index when it is in range. A click on the
 * list closes with OK, and the close button closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvroTra;

namespace RhinoGold.IXVANOR.Controls.RingSelector
{
	public class SelectRegionDlg : Form
	{
		private ImageList _ringSizeImages;
		private ListView _ringSizeList;
		private ButtonX _cancelBtn;
		private IContainer components = null;

		/// <summary>
		/// Keeps the caller's value until a list click replaces it. Rows are added in Regions
		/// order, so it is also a position in Regions.
		/// </summary>
		public int SelectedIndex { get; private set; }

		public SelectRegionDlg(int index)
        {
			InitializeComponents();
			// Must be set before RefreshContent, which reads it to pre-select a row.
			SelectedIndex = index;   

			RefreshContent();
		}

		private void _cancelBtn_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void _resizeList_Click(object sender, EventArgs e)
		{
			// The list is single-select, so the focused item is the one just clicked.
			SelectedIndex = _ringSizeList.FocusedItem.Index;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void RefreshContent()
        {
            // The list and image list are cleared together so that item image keys look up images
            // from the same refresh.
            _ringSizeList.Items.Clear();
			_ringSizeImages.Images.Clear();
			foreach (var ring in Kernel.LibraryRingRegions.Regions)
            {
				_ringSizeImages.Images.Add(ring.Name, ring.Icon);
				// The region name is both the item text and its image key, which links each row to
				// the icon added just above.
				var item = _ringSizeList.Items.Add(ring.Name, "", ring.Name);
				item.BackColor = Color.Transparent;
			}

			// Out-of-range values leave nothing selected, for example -1, or 5 with three regions.
			if (SelectedIndex >= 0 && SelectedIndex < _ringSizeList.Items.Count)
                _ringSizeList.Items[SelectedIndex].Selected = true;
        }

        private void SelectRegionDlg_Load(object sender, EventArgs e)
        {

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponents()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectRegionDlg));
			_ringSizeImages = new ImageList(components);
			_ringSizeList = new ListView();
			_cancelBtn = new ButtonX();
			SuspendLayout();
			// 
			// _ringSizeImages
			// 
			_ringSizeImages.ColorDepth = ColorDepth.Depth32Bit;
			// Icons are drawn at 64 by 64 pixels in the large-icon view.
			_ringSizeImages.ImageSize = new Size(64, 64);
			_ringSizeImages.TransparentColor = Color.Transparent;
			// 
			// _ringSizeList
			// 
			_ringSizeList.BackColor = Color.White;
			_ringSizeList.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(50625));
			_ringSizeList.BackgroundImageTiled = true;
			_ringSizeList.BorderStyle = BorderStyle.None;
			_ringSizeList.LargeImageList = _ringSizeImages;
			_ringSizeList.Location = new Point(123, 116);
			_ringSizeList.Margin = new Padding(4, 4, 4, 4);
			_ringSizeList.MultiSelect = false;
			_ringSizeList.Name = Icons.StringTable2.ReadString(50692);
			_ringSizeList.Size = new Size(818, 358);
			_ringSizeList.TabIndex = 0;
			_ringSizeList.UseCompatibleStateImageBehavior = false;
			// The dialog closes on Click rather than on selection change, so the selection set in
			// RefreshContent does not close it.
			_ringSizeList.Click += new EventHandler(_resizeList_Click);
			// 
			// _cancelBtn
			// 
			_cancelBtn.AccessibleRole = AccessibleRole.PushButton;
			_cancelBtn.BackColor = Color.Transparent;
			_cancelBtn.BackgroundImage = Properties.Resources.close_button;
			_cancelBtn.BackgroundImageLayout = ImageLayout.Center;
			_cancelBtn.ColorTable = eButtonColor.Blue;
			_cancelBtn.Location = new Point(1023, 20);
			_cancelBtn.Margin = new Padding(4, 4, 4, 4);
			_cancelBtn.Name = Icons.StringTable2.ReadString(50727);
			_cancelBtn.Size = new Size(50, 42);
			_cancelBtn.TabIndex = 1;
			_cancelBtn.Click += new EventHandler(_cancelBtn_Click);
			// 
			// SelectRegionDlg
			// 
			AutoScaleDimensions = new SizeF(144f, 144f);
			// Sizes are laid out for 144 DPI and scaled to the screen's DPI. At 96 DPI the
			// 1090-pixel width becomes about 727.
			AutoScaleMode = AutoScaleMode.Dpi;
			BackgroundImage = Properties.Resources.world_map_background;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(1090, 579);
			Controls.Add(_cancelBtn);
			Controls.Add(_ringSizeList);
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding(4, 4, 4, 4);
			Name = Icons.StringTable2.ReadString(50750);
			StartPosition = FormStartPosition.CenterScreen;
			Text = Icons.StringTable2.ReadString(50750);
			Load += new EventHandler(SelectRegionDlg_Load);
			ResumeLayout(false);
		}
    }
}
