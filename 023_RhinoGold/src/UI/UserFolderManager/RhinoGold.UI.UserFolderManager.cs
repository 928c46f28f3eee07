/*
 * Fills the dialog's library list views, one loader per tab. Each loader clears a single ImageList
 * that all lists share, sets its thumbnail size, attaches it as the list's large-image list, then
 * adds one keyed image and one item per library entry. Because that ImageList is shared and
 * cleared, only the list loaded last keeps thumbnails that match. The tab-change handler re-runs
 * the loader for the newly selected tab. Entries come from kernel libraries or from folders on
 * disk, and AddSelectedProfile places the selected profile curve in the active Rhino document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using DevComponents.DotNetBar;
using RhinoGold.Comandos.Drawing.Layout;


using System.IO;
using EvroTra;


using System.Resources;
using EvroTra.Geometry;
using DevComponents.DotNetBar.Controls;
using System.Linq;




using EvroTra.Geometry.RGCurves;

namespace RhinoGold.UI.UserFolderManager
{
	public partial class UserFolderManagerDlg : Form
	{
		/// <summary>
		/// Lists every gem template, using the template name as both the item text and the image
		/// key, so each item resolves to the thumbnail added just before it.
		/// </summary>
		void Load3DProfiles()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cdadea94c297ae44a4e3cee5b2d0795d9.Clear();
			// Images added after this point are scaled to 80x80.
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cdadea94c297ae44a4e3cee5b2d0795d9.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			cdadea94c297ae44a4e3cee5b2d0795d9.ShowItemToolTips = true;
			foreach (GemTemplate template in Kernel.LibraryGemTemplates.GemTemplateList)
			{
				ListViewItem item;
				if (template.ThumbnailMergerd != null)
				{
					cf532ff7f633cf751551c9321fc364b2d.Images.Add(template.Name, template.ThumbnailMergerd);
					item = cdadea94c297ae44a4e3cee5b2d0795d9.Items.Add(template.Name, template.Name);
				}
				else
				{
					// A template with no merged thumbnail is added as text only, with no image
					// key, so it shows without a picture.
					item = cdadea94c297ae44a4e3cee5b2d0795d9.Items.Add(template.Name);
				}
				// Puts the item's text into the localized double-click hint, so the tooltip names
				// the entry.
				item.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
			}
		}

		/// <summary>
		/// Lists user gems by their template's name; both branches add the item the same way, and
		/// the branch only decides whether a thumbnail image is added.
		/// </summary>
		void Load3DUserProfiles()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			c4e1925f684dfc70bf11543410f3e9937.Clear();
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			c4e1925f684dfc70bf11543410f3e9937.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			c4e1925f684dfc70bf11543410f3e9937.ShowItemToolTips = true;
			foreach (Gem gem in Kernel.LibraryUserGems.Gems)
			{
				ListViewItem item;
				if (gem.GemTemplate.ThumbnailMergerd != null)
				{
					cf532ff7f633cf751551c9321fc364b2d.Images.Add(gem.GemTemplate.Name, gem.GemTemplate.ThumbnailMergerd);
					item = c4e1925f684dfc70bf11543410f3e9937.Items.Add(gem.GemTemplate.Name, gem.GemTemplate.Name);
				}
				else
				{
					item = c4e1925f684dfc70bf11543410f3e9937.Items.Add(gem.GemTemplate.Name, gem.GemTemplate.Name);
				}
				// Keeps the gem itself on the item, so later handlers get the object and not just
				// its name.
				item.Tag = gem;
				item.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
			}
		}

		/// <summary>
		/// Lists side curves, drawing each thumbnail from the curve's geometry at the 80x80 image
		/// size.
		/// </summary>
		void LoadSideCurves()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cac10f4b49963804788b284617355f434.Clear();
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cac10f4b49963804788b284617355f434.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			cac10f4b49963804788b284617355f434.ShowItemToolTips = true;
			foreach (RGCurve item in Kernel.LibrarySideCurves.Curves)
			{
				// If GetBitmap raises DocumentCollectedException, the curve is skipped entirely:
				// neither image nor item is added, and the loop goes on.
				try
				{
					Bitmap bmp = item.GetBitmap(imageSize, false);
					cf532ff7f633cf751551c9321fc364b2d.Images.Add(item.Name, bmp);
					ListViewItem lvi = cac10f4b49963804788b284617355f434.Items.Add(item.Name, item.Name);
					lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
				}
				catch (Rhino.Runtime.DocumentCollectedException)
				{
				}
			}
		}

		/// <summary>
		/// Follows the side-curve pattern for second rings, but with no catch, so an exception from
		/// GetBitmap leaves this loop.
		/// </summary>
		void LoadSecondRings()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			c3144a9e1731fd66453ac45a35bb72e08.Clear();
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			c3144a9e1731fd66453ac45a35bb72e08.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			c3144a9e1731fd66453ac45a35bb72e08.ShowItemToolTips = true;


			foreach (RGCurve item in Kernel.LibrarySecondRings.Curves)
			{
				Bitmap bmp = item.GetBitmap(imageSize, false);
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(item.Name, bmp);
				ListViewItem lvi = c3144a9e1731fd66453ac45a35bb72e08.Items.Add(item.Name, item.Name);
				lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
			}
		}
		void LoadSignetTopCurves()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cff1b7de6f1c0eb4cfe9245b4191a1066.Clear();
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cff1b7de6f1c0eb4cfe9245b4191a1066.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			cff1b7de6f1c0eb4cfe9245b4191a1066.ShowItemToolTips = true;
			foreach (RGCurve item in Kernel.LibrarySignetTopCurves.Curves)
			{
				Bitmap bmp = item.GetBitmap(imageSize, false);
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(item.Name, bmp);
				ListViewItem lvi = cff1b7de6f1c0eb4cfe9245b4191a1066.Items.Add(item.Name, item.Name);
				lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
			}
		}
		void LoadBailCurves()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			c665b72908f6434483eaedb414819acc4.Clear();
			Size imageSize = new Size(80, 80);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			c665b72908f6434483eaedb414819acc4.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			c665b72908f6434483eaedb414819acc4.ShowItemToolTips = true;
			foreach (RGCurve item in Kernel.LibraryBailCurves.Curves)
			{
				Bitmap bmp = item.GetBitmap(imageSize, false);
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(item.Name, bmp);
				ListViewItem lvi = c665b72908f6434483eaedb414819acc4.Items.Add(item.Name, item.Name);
				lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
			}
		}
		/// <summary>
		/// Lists milling support files at 225x135, showing only paths that contain
		/// "MILLING_SUPPORT.3dm".
		/// </summary>
		void LoadMillingStructures()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cf5236ed8cf5f01100ba73eb2f296e955.Items.Clear();
			Size imageSize = new Size(225, 135);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cf5236ed8cf5f01100ba73eb2f296e955.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			cf5236ed8cf5f01100ba73eb2f296e955.ShowItemToolTips = true;
			// A missing folder returns with the list already cleared, so the tab shows empty.
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderMillingSupportStructures))
				return;
			List<string> files = Kernel.LibraryMillingStructures.StructureFiles;
			for (int i = 0; i < files.Count(); i++)
			{
				string item = files[i];

				if (item.Contains(@"MILLING_SUPPORT.3dm"))
				{
					// A sibling PNG is looked for first, e.g. "Ring_MILLING_SUPPORT.3dm" gives
					// "Ring_MILLING_SUPPORT.png".
					string pngFileName = item.Replace("MILLING_SUPPORT.3dm", "MILLING_SUPPORT.png");


					Bitmap bmp = null;
					if (File.Exists(pngFileName))
					{
						bmp = new Bitmap(pngFileName);
					}
					else
					{
						try
						{
							// With no PNG, the preview image embedded in the 3dm file is tried;
							// any failure is swallowed, and bmp stays null.
							bmp = Rhino.FileIO.File3dm.ReadPreviewImage(Kernel.LibraryMillingStructures.StructureFiles[i]);
						}
						catch (Exception)
						{
						}
					}
					if (bmp == null)
					{
						// Last fallback: a blank bitmap of the thumbnail size crossed by two red
						// diagonals, so every structure still gets an image.
						bmp = new Bitmap(imageSize.Width, imageSize.Height);
						Graphics g = Graphics.FromImage(bmp);
						g.DrawLine(Pens.Red, new PointF(0f, 0f), new PointF(imageSize.Width, imageSize.Height));
						g.DrawLine(Pens.Red, new PointF(0f, imageSize.Height), new PointF(imageSize.Width, 0f));
						g.Dispose();
					}

					// The key is the file name without extension, e.g. "Ring_MILLING_SUPPORT",
					// used as image key and item text.
					string key = Path.GetFileNameWithoutExtension(Kernel.LibraryMillingStructures.StructureFiles[i]);
					cf532ff7f633cf751551c9321fc364b2d.Images.Add(key, bmp);
					ListViewItem lvi = cf5236ed8cf5f01100ba73eb2f296e955.Items.Add(key, key);
					lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
				}
			}
		}
		/// <summary>
		/// Lists PNG and BMP files from Images/BackgroundLayouts under the user folder as 64x64
		/// thumbnails, without tooltips.
		/// </summary>
		void LoadBackgroundLayouts()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			ce85b4be7964f0b97bf8d544354fd0052.Items.Clear();
			Size imageSize = new Size(64, 64);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			ce85b4be7964f0b97bf8d544354fd0052.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			string path = Path.Combine(
				RhinoGoldSettings.Settings.FolderUserFolder,
				"Images", "BackgroundLayouts");
			if (!Directory.Exists(path))
				return;
			foreach (string item in Directory.GetFileSystemEntries(path))
			{
				string extension = Path.GetExtension(item);
				// GetExtension returns an empty string, not null, for a file with no extension;
				// such files then fail the extension test below.
				if (extension == null)
					continue;
				string ext = extension.ToLower();
				// Lower-casing first makes the test case-insensitive, so "LOGO.PNG" is accepted.
				if (!(ext.Contains(".png") || ext.Contains(".bmp")))
					continue;
				string fileName = Path.GetFileName(item);
				// The loaded bitmap is shrunk to 64x64 by FixedSize and disposed once the resized
				// copy is in the ImageList.
				Bitmap bmp = new Bitmap(item);
				Image i = LayoutControl.FixedSize(bmp, 64, 64);
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(fileName, i);
				// The file name with its extension serves as item key, text and image key.
				ce85b4be7964f0b97bf8d544354fd0052.Items.Add(fileName, fileName, fileName);
				bmp.Dispose();
			}
		}

		/// <summary>
		/// Same scan as the background layouts, but over Images/Logos.
		/// </summary>
		void LoadLogos()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cc8b8988449fd07635182ec19db80bc08.Items.Clear();
			Size imageSize = new Size(64, 64);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cc8b8988449fd07635182ec19db80bc08.LargeImageList = this.cf532ff7f633cf751551c9321fc364b2d;
			string path = Path.Combine(
				RhinoGoldSettings.Settings.FolderUserFolder,
				"Images", "Logos");
			if (!Directory.Exists(path))
				return;
			foreach (string item in Directory.GetFileSystemEntries(path))
			{
				string extension = Path.GetExtension(item);
				if (extension == null)
					continue;
				string ext = extension.ToLower();

				if (!(ext.Contains(".png") || ext.Contains(".bmp")))
					continue;
				string fileName = Path.GetFileName(item);
				Bitmap bmp = new Bitmap(item);
				Image i = LayoutControl.FixedSize(bmp, 64, 64);
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(fileName, i);
				cc8b8988449fd07635182ec19db80bc08.Items.Add(fileName, fileName, fileName);
				bmp.Dispose();
			}
		}
		/// <summary>
		/// Loads each file in the split-shank front-curve folder as an RgMultipleCurve at 90x90;
		/// files for which Load returns null are skipped.
		/// </summary>
		void LoadSplitShankFrontCurves()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			c4a421c8e1feca4c7aec947401d1d7e43.Items.Clear();
			Size imageSize = new Size(90, 90);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			c4a421c8e1feca4c7aec947401d1d7e43.LargeImageList = cf532ff7f633cf751551c9321fc364b2d;
			c4a421c8e1feca4c7aec947401d1d7e43.ShowItemToolTips = true;
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves))
				return;
			foreach (string item in Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves))
			{
				RgMultipleCurve mc = RgMultipleCurve.Load(item);
				if (mc == null)
					continue;
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(mc.Name, mc.Bitmap);
				ListViewItem lvi = c4a421c8e1feca4c7aec947401d1d7e43.Items.Add(mc.Name, mc.Name);
				// The loaded curve is kept on the item for later handlers.
				lvi.Tag = mc;
				lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
			}
		}
		/// <summary>
		/// Same as the front-curve loader, but reads the side-curve folder.
		/// </summary>
		void LoadSplitShankSideCurves()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			c9db9a2f0b8f95fd31f93aa499da2c20e.Items.Clear();
			Size imageSize = new Size(90, 90);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			c9db9a2f0b8f95fd31f93aa499da2c20e.LargeImageList = cf532ff7f633cf751551c9321fc364b2d;
			c9db9a2f0b8f95fd31f93aa499da2c20e.ShowItemToolTips = true;
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankSideCurves))
				return;
			foreach (string item in Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankSideCurves))
			{
				RgMultipleCurve mc = RgMultipleCurve.Load(item);
				if (mc == null)
					continue;
				cf532ff7f633cf751551c9321fc364b2d.Images.Add(mc.Name, mc.Bitmap);
				ListViewItem lvi = c9db9a2f0b8f95fd31f93aa499da2c20e.Items.Add(mc.Name, mc.Name);
				lvi.Tag = mc;
				lvi.ToolTipText = String.Format(Localize.sDouble_click_to_add_0_to_doc, lvi.Text);
			}
		}
		/// <summary>
		/// Case-insensitive test for the .png and .jpg extensions that pattern thumbnails use.
		/// </summary>
		private static bool IsThumbnailExtension(string file)
		{
			string e = Path.GetExtension(file).ToLower();
			return e == ".png" || e == ".jpg";
		}
		/// <summary>
		/// Lists pattern files at 90x90; unlike the other folder loaders, a missing folder is
		/// created instead of leaving the list empty.
		/// </summary>
		void LoadPatterns()
		{
			cf532ff7f633cf751551c9321fc364b2d.Images.Clear();
			cc68c3880eb2fa51735d4855c92adfb7f.Items.Clear();
			Size imageSize = new Size(90, 90);
			cf532ff7f633cf751551c9321fc364b2d.ImageSize = imageSize;
			cc68c3880eb2fa51735d4855c92adfb7f.LargeImageList = cf532ff7f633cf751551c9321fc364b2d;
			cc68c3880eb2fa51735d4855c92adfb7f.ShowItemToolTips = true;
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPatterns))
			{
				Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPatterns);
			}

			// Only files whose names match "*border.*" are considered.
			string[] files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPatterns, "*border.*");
			// Drops a thumbnail file when a non-thumbnail file with the same path minus extension
			// exists (case-insensitive): "Aborder.3dm" plus "Aborder.png" keeps only the 3dm,
			// while a lone "Bborder.png" stays as an entry.
			files = files.Where(f => !(IsThumbnailExtension(f) && files.Any(o => !IsThumbnailExtension(o) && string.Equals(Path.ChangeExtension(o, null), Path.ChangeExtension(f, null), StringComparison.OrdinalIgnoreCase)))).ToArray();
			for (int i = 0; i < files.Length; ++i)
			{
				string item = files[i];
				string ext = Path.GetExtension(item);
				string fileName = Path.GetFileNameWithoutExtension(item);

				Image thumb = null;
				// Looks for a thumbnail next to the file, PNG first and then JPG; for a lone PNG
				// entry this finds the file itself.
				string pngFile = Path.ChangeExtension(item, ".png");
				if (!File.Exists(pngFile))
				{
					pngFile = Path.ChangeExtension(item, ".jpg");
				}
				if (File.Exists(pngFile))
				{
					try
					{
						// An unreadable image is caught and treated as missing, falling back to
						// the NOIMAGE resource.
						thumb = new Bitmap(pngFile, true);
					}
					catch
					{
						thumb = null;
					}
				}
				if (thumb == null)
					thumb = Properties.Resources.NOIMAGE;
				// The thumbnail is copied into a new Bitmap, and the copy is disposed after being
				// added to the ImageList.
				Bitmap bmp = new Bitmap(thumb);
				thumb.Dispose();
				// Images are added without keys, so item i relies on image index i; this holds
				// because the list was cleared and exactly one image is added per file, in order.
				cc68c3880eb2fa51735d4855c92adfb7f.LargeImageList.Images.Add(bmp);
				bmp.Dispose();
				ListViewItem item2 = new ListViewItem(fileName, i);
				// The item text is the bare file name, and Tag holds the full path.
				item2.Tag = item;
				ListViewItem lvi = cc68c3880eb2fa51735d4855c92adfb7f.Items.Add(item2);
			}
		}
		/// <summary>
		/// Picks a loader by the selected tab's Name; a tab name not listed here loads nothing.
		/// </summary>
		void SuperTabControl_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
		{
			string name = c63032c40a5ec24844b9b66847f91b664.SelectedTab.Name;
			switch (name)
			{
				case "LibAsset_Curves":
					LoadSideCurves();
					break;
				case "LibRenderingAsset_Layouts":
					LoadLogos();
					break;
				case "LibProfile_Prongs":
					c1331e33537c1ca3c1057e889c03176e9();
					break;
				case "LibAsset_SecondRings":
					LoadSecondRings();
					break;
				case "LibAsset_Shank":
					c7b2157718296dc171e1f14d59163bf55();
					break;
				case "LibAsset_MillingStructures":
					LoadMillingStructures();
					break;
				case "LibProfile_3DProfiles":
					Load3DProfiles();
					break;
				case "LibRenderingAsset_P2PShanks":
					c6d10328701be13276e9aa675face3df0();
					break;
				case "LibRenderingAsset_BackgroundLayouts":
					LoadBackgroundLayouts();
					break;
				case "LibAsset_Shank_2Segment":
					cfb22b379ff6e086dd19654e691cccd1a();
					break;
				case "LibProfile_3DUserProfiles":
					Load3DUserProfiles();
					break;
				case "LibElement_Bails":
					LoadBailCurves();
					break;
				case "LibRenderingAsset_Gems":
					c2a7bd1b56f2401b68a6e1063e3719a70();
					break;
				case "LibProfile_SignetTop":
					LoadSignetTopCurves();
					break;
				case "LibAsset_Patterns":
					LoadPatterns();
					break;
				case "LibAsset_FrontCurves":
					LoadSplitShankFrontCurves();
					break;
				case "LibAsset_SideCurves":
					LoadSplitShankSideCurves();
					break;
			}
		}
		/// <summary>
		/// Uses only the first selected item, and returns silently when nothing is selected or no
		/// profile has that text as its name.
		/// </summary>
		void AddSelectedProfile(object sender, EventArgs e)
		{
			ListView.SelectedListViewItemCollection items = ce000d1fafc9bdab6ba27607d56c6cfdd.SelectedItems;
			if (items.Count == 0)
				return;
			ListViewItem selected = items[0];
			RGCurve profile = Kernel.LibraryProfiles.FindByName(selected.Text);
			if (profile == null)
				return;
			// Adds the profile's curve to the active document; the returned id is not used, and
			// the redraw makes the new curve appear.
			var id = RhinoDoc.ActiveDoc.Objects.AddCurve(profile.Curve);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

	}
}
