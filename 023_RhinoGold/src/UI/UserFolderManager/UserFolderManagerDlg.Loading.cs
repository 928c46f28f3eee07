/*
 * Fills the dialog's tabbed list views with thumbnails, and loads a tab only when that tab is
 * selected. OnTabSelectionChanged maps the selected tab's name to one loader. Every loader shares
 * the single curveImages image list: it points its list view at that list, sets a thumbnail size,
 * adds images under string keys and adds list items that name those keys. Library-backed tabs go
 * through the generic LoadLibraryItems, which keeps earlier images and gathers per-item errors
 * into one message box. The other loaders clear the shared images first and read library
 * collections or folders named in the settings. Two selection handlers add the chosen profile or
 * base curve to the active Rhino document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.RGCurves;
using EvroTra.Libraries;
using Rhino;
using Rhino.Geometry;
using RhinoGold.Comandos.Drawing.Layout;
using Rhino.Commands;
using Rhino.Input.Custom;
using Rhino.Runtime;
using Rhino.DocObjects;
using System.IO;

namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : System.Windows.Forms.Form
    {

        #region Control functions

        /// <summary>
        /// Rebuilds one list view from a library without clearing curveImages, so images added by
        /// earlier calls are reused by key. Each item's key is the library name, a colon and the
        /// item name; for example, library "Textures" with item "Ring" gives "Textures:Ring". Items
        /// with no bitmap share the "no-image" key. Failures are collected per item, so one bad
        /// item doesn't stop the rest from loading.
        /// </summary>
        private void LoadLibraryItems<T>(DevComponents.DotNetBar.Controls.ListViewEx _listView, Library<T> _library) where T : class
        {
            _listView.Clear();
            System.Drawing.Size imageSize = new Size(80, 80);
            _listView.LargeImageList = this.curveImages;
            // The size is set on the shared list, so it also changes the thumbnail size that other
            // loaders set earlier.
            _listView.LargeImageList.ImageSize = imageSize;

            _listView.ShowItemToolTips = true;
            List<string> errores = new List<string>();

            foreach (LibraryItem<T> i_libraryItem in _library.Items)
            {
                try
                {
                    string key = _library.Name + ":" + i_libraryItem.Name;
                    ListViewItem listItem;
                    // A bitmap is built only the first time a key is seen, so reopening a tab
                    // doesn't add a second image under the same key.
                    if (!this.curveImages.Images.ContainsKey(key))
                    {
                        // The using block disposes the returned bitmap at its end, which is why
                        // the else branch stores a new Bitmap copied from it.
                        using (Bitmap bmp = i_libraryItem.GetBitmap())
                        {
                            if (bmp == null)
                            {
                                // The item is pointed at the shared placeholder, and the
                                // placeholder resource is added only once for all items that lack
                                // a picture.
                                key = "no-image";
                                if (!this.curveImages.Images.ContainsKey("no-image")) this.curveImages.Images.Add("no-image", RhinoGold.Properties.Resources.NOIMAGE);
                            }
                            else
                            {
                                this.curveImages.Images.Add(key, new Bitmap(bmp));
                            }
                        }
                    }

                    // The list item's text is the item name and its image is looked up by key, so
                    // the key must already be in curveImages at this point.
                    listItem = _listView.Items.Add(i_libraryItem.Name, key);

                    // The Tag holds only the item name, not the library item.
                    listItem.Tag = i_libraryItem.Name;
                }
                catch (Exception i_ex)
                {
                    // Each entry is the localized prefix, the item name, a newline and the
                    // exception message.
                    errores.Add(string.Format(Localize.sError_loading_ + "{0}\n{1}", i_libraryItem.Name, i_ex.Message));
                }
            }

            if (errores.Count > 0)
            {
                // The entries are joined with no separator between them, so the message box shows
                // them in library order.
                string msg = string.Concat(errores);
                MessageBox.Show(msg, Localize.sRhinoGold_Error_Message);
            }
        }

        /// <summary>
        /// Takes the tab from mainTabControl rather than from the event args and switches on its
        /// designer name. A tab name with no case does nothing. Each selection reruns the loader,
        /// so a tab's list is rebuilt every time it is shown, and any loader that clears
        /// curveImages drops thumbnails that other tabs had added.
        /// </summary>
        private void OnTabSelectionChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            DevComponents.DotNetBar.SuperTabItem selectedTab = this.mainTabControl.SelectedTab;

            string selectedName = selectedTab.Name;


            switch (selectedName)
            {
                case "tabPProfiles":
                    this.PopulateProfiles();
                    break;
                case "tabPBaseCurves":
                    this.PopulateBaseCurves();
                    break;
                case "tabPTripods":
                    this.PopulateTripods();
                    break;
                case "tabPChannelProfiles":
                    this.PopulateChannelProfiles();
                    break;
                case "tabPTextures":
                    this.LoadTextures();
                    break;
                case "tabPTemplate":
                    this.LoadGemTemplates();
                    break;
                case "tabPStone":
                    this.LoadUserGems();
                    break;
                case "tabCurves":
                    this.LoadSideCurves();
                    break;
                case "tabPShankSecond":
                    this.LoadSecondRings();
                    break;
                case "tabPTableTop":
                    this.LoadSignetTopCurves();
                    break;
                case "tabPBail":
                    this.LoadBailCurves();
                    break;
                case "tabPMilling":
                    this.LoadMillingStructures();
                    break;
                case "tabPLayoutLogo":
                    this.LoadUserFolderCurves();
                    break;
                case "tabPLayoutBackgrounds":
                    // This tab's loader reads image files from the Drawing\Backgrounds folder
                    // under the user folder.
                    this.LoadUserFolderShanks();
                    break;
                case "tabPSplitShankFront":
                    this.LoadSplitShankFront();
                    break;
                case "tabPSplitShankSide":
                    this.LoadSplitShankSide();
                    break;
                case "tabPSolidPatterns":
                    this.LoadSolidPatterns();
                    break;

            }
        }

        #region Load Images
        private void LoadTextures()
        {

            // Texture items keep their "library:item" keys in the shared image list, because
            // LoadLibraryItems never clears it.
            this.LoadLibraryItems(this.texturesListView, EvroTra.Kernel.LibraryTextures);
        }

        /// <summary>
        /// Looks up the first selected item by its displayed text. If nothing is selected or no
        /// profile has that name, nothing happens. Otherwise one curve object is added to the
        /// active document every time the selection changes to that item.
        /// </summary>
        private void OnProfileSelectionChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.profilesListView.SelectedItems;

            if (selectedItems.Count == 0) return;
            ListViewItem selectedItem = selectedItems[0];

            // Find the curve if has loaded yet.
            RGCurve curve = EvroTra.Kernel.LibraryProfiles.FindByName(selectedItem.Text);

            if (curve != null)
            {
                RhinoDoc.ActiveDoc.Objects.AddCurve(curve.Curve);
                // The redraw makes the newly added curve show in the viewports straight away.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Works like the profile handler, but looks the name up in the base-curve library instead.
        /// </summary>
        private void OnBaseCurveSelectionChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = this.baseCurvesListView.SelectedItems;

            if (selectedItems.Count == 0) return;
            ListViewItem selectedItem = selectedItems[0];

            // Find the curve if has loaded yet.
            RGCurve curve = EvroTra.Kernel.LibraryBaseCurves.FindByName(selectedItem.Text);

            if (curve != null)
            {
                // No es la curve, es un id
                RhinoDoc.ActiveDoc.Objects.AddCurve(curve.Curve);

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }


        #endregion
        #endregion


        /// <summary>
        /// Clears the shared images and sets the 80 by 80 size before adding anything. Each
        /// template's thumbnail is stored under the template's name. Templates without a thumbnail
        /// still get a list item, but with no image key, so they show text only. No Tag is set, so
        /// later code has only the item text to identify the template.
        /// </summary>
        private void LoadGemTemplates()
        {
            // Reset all lists.
            this.curveImages.Images.Clear();
            this.gemTemplatesListView.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.gemTemplatesListView.LargeImageList = this.curveImages;

            this.gemTemplatesListView.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.GemTemplate i_gemTemplate in EvroTra.Kernel.LibraryGemTemplates.GemTemplateList)
            {
                Bitmap image = i_gemTemplate.ThumbnailMergerd;
                ListViewItem listItem;
                if (image!=null)
                {
                    this.curveImages.Images.Add(i_gemTemplate.Name, i_gemTemplate.ThumbnailMergerd);

                    listItem = this.gemTemplatesListView.Items.Add(i_gemTemplate.Name, i_gemTemplate.Name);
                }
                else listItem = this.gemTemplatesListView.Items.Add(i_gemTemplate.Name);


                // The localized format's {0} is filled with the item's text, which is the template
                // name.
                listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
            }
        }

        /// <summary>
        /// Lists user gems by their template's name and keeps the Gem object in each item's Tag.
        /// Both branches give the item an image key. When the thumbnail is null, the item shows an
        /// image only if an earlier gem in this loop had the same template name and added one.
        /// </summary>
        private void LoadUserGems()
        {

            // Reset all lists.
            this.curveImages.Images.Clear();
            this.gemsList.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.gemsList.LargeImageList = this.curveImages;

            this.gemsList.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.Gem i_gem in EvroTra.Kernel.LibraryUserGems.Gems)
            {
                Bitmap image = i_gem.GemTemplate.ThumbnailMergerd;
                ListViewItem listItem;
                if (image != null)
                {
                    this.curveImages.Images.Add(i_gem.GemTemplate.Name, i_gem.GemTemplate.ThumbnailMergerd);

                    listItem = this.gemsList.Items.Add(i_gem.GemTemplate.Name, i_gem.GemTemplate.Name);
                }
                else
                {

                    listItem = this.gemsList.Items.Add(i_gem.GemTemplate.Name, i_gem.GemTemplate.Name);
                }

                listItem.Tag = i_gem;
                listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
            }
        }

        /// <summary>
        /// Rebuilds the side-curve list with 80 by 80 bitmaps rendered from each curve. The
        /// thumbnail and the item both use the curve name as their key.
        /// </summary>
        private void LoadSideCurves()
        {

            // Reset all lists.
            this.curveImages.Images.Clear();
            this.sideCurvesListView.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.sideCurvesListView.LargeImageList = this.curveImages;

            this.sideCurvesListView.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.RGCurve i_curve in EvroTra.Kernel.LibrarySideCurves.Curves)
            {

                try
                {
                    // If rendering throws DocumentCollectedException, the catch moves on before
                    // anything is added, so that curve is missing from the list.
                    Bitmap image = i_curve.GetBitmap(imageSize);

                    this.curveImages.Images.Add(i_curve.Name, image);


                    ListViewItem listItem = this.sideCurvesListView.Items.Add(i_curve.Name, i_curve.Name);


                    listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
                }
                catch(Rhino.Runtime.DocumentCollectedException)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as LoadSideCurves but has no try block. An exception from
        /// GetBitmap or Add leaves the loader, so only the curves handled before it are listed.
        /// </summary>
        private void LoadSecondRings()
        {
            // Reset all lists.
            this.curveImages.Images.Clear();
            this.secondRingsListView.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.secondRingsListView.LargeImageList = this.curveImages;

            this.secondRingsListView.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.RGCurve i_curve in EvroTra.Kernel.LibrarySecondRings.Curves)
            {

                Bitmap image = i_curve.GetBitmap(imageSize);

                this.curveImages.Images.Add(i_curve.Name, image);


                ListViewItem listItem = this.secondRingsListView.Items.Add(i_curve.Name, i_curve.Name);


                listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
            }
        }

        /// <summary>
        /// Follows the same pattern for the signet-top curves, with 80 by 80 thumbnails keyed by
        /// curve name and no handling of errors per curve.
        /// </summary>
        private void LoadSignetTopCurves()
        {
            // Reset all lists.
            this.curveImages.Images.Clear();
            this.signetTopCurvesList.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.signetTopCurvesList.LargeImageList = this.curveImages;

            this.signetTopCurvesList.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.RGCurve i_curve in EvroTra.Kernel.LibrarySignetTopCurves.Curves)
            {

                Bitmap image = i_curve.GetBitmap(imageSize);

                this.curveImages.Images.Add(i_curve.Name, image);


                ListViewItem listItem = this.signetTopCurvesList.Items.Add(i_curve.Name, i_curve.Name);


                listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
            }
        }

        /// <summary>
        /// Follows the same pattern for the bail curves. Any exception stops the loop, so only the
        /// curves handled before it stay listed.
        /// </summary>
        private void LoadBailCurves()
        {
            // Reset all lists.
            this.curveImages.Images.Clear();
            this.bailCurvesList.Clear();


            System.Drawing.Size imageSize = new Size(80, 80);
            this.curveImages.ImageSize = imageSize;
            this.bailCurvesList.LargeImageList = this.curveImages;

            this.bailCurvesList.ShowItemToolTips = true;

            foreach (EvroTra.Geometry.RGCurve i_curve in EvroTra.Kernel.LibraryBailCurves.Curves)
            {

                Bitmap image = i_curve.GetBitmap(imageSize);

                this.curveImages.Images.Add(i_curve.Name, image);


                ListViewItem listItem = this.bailCurvesList.Items.Add(i_curve.Name, i_curve.Name);


                listItem.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, listItem.Text);
            }
        }
        private void LoadMillingStructures()
        {
            // The type argument is string, and this tab shares the cached keys and the error
            // reporting of LoadLibraryItems.
            this.LoadLibraryItems<string>(this.millingStructuresListView, EvroTra.Kernel.LibraryMillingStructures);
        }

        /// <summary>
        /// Items.Clear keeps the list's columns, unlike the Clear used by other loaders. If the
        /// Drawing\Logos folder under the user folder doesn't exist, the method returns after
        /// clearing, so the list stays empty.
        /// </summary>
        private void LoadUserFolderCurves()
        {
            this.curveImages.Images.Clear();

            this.logosList.Items.Clear();

            Size imageSize = new Size(64, 64);
            this.curveImages.ImageSize = imageSize;
            this.logosList.LargeImageList = this.curveImages;

            string folder = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder, "Drawing", "Logos");
            if (!System.IO.Directory.Exists(folder)) return;

            // GetFileSystemEntries also returns subfolders. A folder name with no extension gives
            // an empty string and fails the filter below.
            string[] fileEntries = System.IO.Directory.GetFileSystemEntries(folder);
            foreach (string filename in fileEntries)
            {
                string ext = (Path.GetExtension(filename));
                if (ext == null) continue;
                ext = ext.ToLower();
                // The check lowercases the extension and then uses Contains. So "logo.PNG" is
                // accepted, while "logo.jpeg" is rejected because ".jpeg" does not contain ".jpg".
                if (!ext.Contains(".png") && !ext.Contains(".jpg")) continue;

                string name = Path.GetFileName(filename);

                Bitmap bitmap = new Bitmap(filename);
                // Each file is reduced to a 64 by 64 image before it is added, so every logo
                // matches the 64 by 64 size set on the list above.
                Image image = LayoutControl.FixedSize(bitmap, 64, 64);

                this.curveImages.Images.Add(name, image);
                // This overload takes the key, the text and the image key, and all three are the
                // file name, extension included.
                this.logosList.Items.Add(name, name, name);

                bitmap.Dispose();

            }
        }

        /// <summary>
        /// Returns early after clearing when the front-curve folder from the settings is missing.
        /// GetFiles lists only files, and any file for which RgMultipleCurve.Load returns null is
        /// skipped.
        /// </summary>
        private void LoadSplitShankFront()
        {

            // Reset all lists.
            this.curveImages.Images.Clear();
            this.curveFolderView.Items.Clear();


            System.Drawing.Size imageSize = new Size(90, 90);
            this.curveImages.ImageSize = imageSize;
            this.curveFolderView.LargeImageList = this.curveImages;
            
            this.curveFolderView.ShowItemToolTips = true;

            if (!System.IO.Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves)) return;

            string[] fileEntries = System.IO.Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);

            foreach (string filename in fileEntries )
            {
                RgMultipleCurve multipleCurve = RgMultipleCurve.Load(filename);
                if (multipleCurve == null) continue;

                // The image key is the name stored in the loaded curve, not the file name. The
                // loaded object is kept in the item's Tag.
                this.curveImages.Images.Add(multipleCurve.Name, multipleCurve.Bitmap);
                ListViewItem item = this.curveFolderView.Items.Add(multipleCurve.Name, multipleCurve.Name);
                item.Tag = multipleCurve;
                item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
            }
        }

        /// <summary>
        /// Works like LoadSplitShankFront but reads the side-curve folder into curveFilesView,
        /// using the same 90 by 90 thumbnails keyed by curve name.
        /// </summary>
        private void LoadSplitShankSide()
        {
            // Reset all lists.
            this.curveImages.Images.Clear();
            this.curveFilesView.Items.Clear();


            System.Drawing.Size imageSize = new Size(90, 90);
            this.curveImages.ImageSize = imageSize;
            this.curveFilesView.LargeImageList = this.curveImages;

            this.curveFilesView.ShowItemToolTips = true;

            if (!System.IO.Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankSideCurves)) return;

            string[] fileEntries = System.IO.Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);

            foreach (string filename in fileEntries)
            {
                RgMultipleCurve multipleCurve = RgMultipleCurve.Load(filename);
                if (multipleCurve == null) continue;

                this.curveImages.Images.Add(multipleCurve.Name, multipleCurve.Bitmap);
                ListViewItem item = this.curveFilesView.Items.Add(multipleCurve.Name, multipleCurve.Name);
                item.Tag = multipleCurve;
                item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
            }
        }

        /// <summary>
        /// Works like LoadUserFolderCurves but reads the Drawing\Backgrounds folder into
        /// backgroundList. It uses the same case-insensitive png and jpg filter and the same 64 by
        /// 64 thumbnails keyed by file name.
        /// </summary>
        private void LoadUserFolderShanks()
        {
            this.curveImages.Images.Clear();

            this.backgroundList.Items.Clear();

            System.Drawing.Size imageSize = new Size(64, 64);
            curveImages.ImageSize = imageSize;
            this.backgroundList.LargeImageList = this.curveImages;

            string folder = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder, "Drawing", "Backgrounds");
            if (!System.IO.Directory.Exists(folder)) return;

            string[] fileEntries = System.IO.Directory.GetFileSystemEntries(folder);
            foreach (string filename in fileEntries)
            {
                string ext = (Path.GetExtension(filename));
                if (ext == null) continue;
                ext = ext.ToLower();
                if (!ext.Contains(".png") && !ext.Contains(".jpg")) continue;

                string name = Path.GetFileName(filename);

                Bitmap bitmap = new Bitmap(filename);
                Image image = LayoutControl.FixedSize(bitmap, 64, 64);
                
                this.curveImages.Images.Add(name, image);
                this.backgroundList.Items.Add(name, name, name);
                bitmap.Dispose();

            }


        }

        private void LoadSolidPatterns()
        {
            // The type argument is GeometryBase, and the method goes through LoadLibraryItems, so
            // these thumbnails are also cached under "library:item" keys.
            this.LoadLibraryItems<GeometryBase>(this.patternListView, EvroTra.Kernel.LibrarySolidPatterns);
        }
    }
}
