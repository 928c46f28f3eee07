/*
 * A Windows Forms dialog that browses the materials folder as an icon grid and returns the chosen
 * material's name, family, icon and thumbnail path. On load it lists the materials root.
 * FillAssetList rebuilds the list view and its image list for one directory, first adding a parent
 * entry when not at the root, then subfolders, then thumbnail images, and it creates missing
 * thumbnails from material files on the way. Each item's image key marks its kind and its Tag
 * holds two paths. The double-click handler reads both to either navigate or accept a selection.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Extension_Library;
using Rhino;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using RGLocalization;

namespace RhinoGoldRenderStudio.Presets
{
    /// <summary>
    /// Browses the materials folder tree. A double-click on a material sets MaterialName,
    /// MaterialFamily, MaterialIcon and FullPath, and closes with OK.
    /// </summary>
    public class SelMaterialDlg : Form
    {
        const string GoUp = "GoUp";
        const string FolderIcon = "FolderIcon";

        /// <summary>
        /// Set once from the plug-in, this is the top of browsing: it decides when the parent entry
        /// is shown and is stripped from paths to form MaterialFamily.
        /// </summary>
        readonly string MaterialsRoot;

        #region Constructor

        public SelMaterialDlg()
        {
            InitializeComponent();
            MaterialsRoot = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot;
        }

        #endregion

        #region Properties

        public string MaterialName { get; private set; }
        public string MaterialFamily { get; private set; }
        public System.Drawing.Bitmap MaterialIcon { get; private set; }
        public string FullPath { get; private set; }

        #endregion
        #region Event Handlers

        private void SelectMaterialDlgLoad(object sender, EventArgs e)
        {
            // Sets the icon spacing of the grid before the first fill.
            Extension_Library.Controls.SetSpacing(listView1, 65, 100);

            Text = Localize.sMaterials;
            FillAssetList(MaterialsRoot);
        }

        private void FillAssetList(string directory)
        {
            // Both paths are lower-cased so the root is still recognised when only the letter case
            // differs.
            string currentDirLower = directory.ToLower();
            string rootDirLower =MaterialsRoot.ToLower();

            bool notRoot = currentDirLower != rootDirLower;

            // The list and image list are cleared together because every item finds its picture by
            // image key, so images from the previous directory would otherwise pile up.
            listView1.Clear();
            imageList1.Images.Clear();

            if (notRoot)
            {
                //Add "[Parent Directory]" item, aka "GoUp" item
                imageList1.Images.Add(Resources.Strings.GoUp, EmbeddedStrings.ImageResources.ICO_GoUp);

                //Move up one directory
                System.Windows.Forms.ListViewItem parentItem = new System.Windows.Forms.ListViewItem(Resources.Strings.Parent, Resources.Strings.GoUp) { Tag = new System.Tuple<string, string>(Directory.GetParent(directory).FullName, directory) };
                // The parent entry's Tag holds the parent directory first and the current
                // directory second; double-click navigates with the first.
                listView1.Items.Add(parentItem);
            }

            //Get a list of all of the subdirectories
            string[] subDirectories = System.IO.Directory.GetDirectories(directory);
            
            // One folder image is added and every folder item refers to it by the same key.
            imageList1.Images.Add(Resources.Strings.FolderIcon, EmbeddedStrings.ImageResources.MaterialFolderIcon);

            foreach (string subDirectory in subDirectories)
            {
                if (subDirectory != null)
                {
                    string parentPath = System.IO.Path.GetDirectoryName(subDirectory);
                    if (parentPath != null)
                    {
                        // The displayed name is the subdirectory with its parent path and the
                        // separator string removed, passed through RemoveFirstNumbers; both Tag
                        // paths are the full subdirectory path.
                        System.Windows.Forms.ListViewItem folderItem = new System.Windows.Forms.ListViewItem(MaterialTools.RemoveFirstNumbers(subDirectory.Replace(parentPath, string.Empty).Replace(Resources.Strings.BarSlashBar, string.Empty)), Resources.Strings.FolderIcon) { Tag = new System.Tuple<string, string>(subDirectory, subDirectory) };
                        listView1.Items.Add(folderItem);
                    }
                }
            }
            

            //Add Render Studio Materials and PNG files:
            string[] imageFiles = System.IO.Directory.GetFiles(directory, Resources.Strings.comThreeStars);
            // Material files are never listed themselves; they appear only through a PNG thumbnail
            // beside them.
            string[] materialFiles = System.IO.Directory.GetFiles(directory, Resources.Strings.comTRMA);

            List<string> thumbnailFiles = new List<string>();
            thumbnailFiles.AddRange(imageFiles);

            //Create a thumbnail for every material file that has none yet
            foreach (string ItemTRMA in materialFiles)
            {
                // The thumbnail path is the material path with the TRMA resource string replaced
                // by the PNG one.
                var CreateThumbNails = ItemTRMA.Replace(Resources.Strings.TRMA, Resources.Strings.comPNG);
                //If no thumbnail exist, then create one:
                if (!File.Exists(CreateThumbNails))
                {
                    Bitmap ThumbnailBmp;

                    // When CreateThumbNail returns false nothing is saved, so that material gets
                    // no entry in the list.
                    if (Thumbnail.CreateThumbNail(ItemTRMA, out ThumbnailBmp))
                    {
                        ThumbnailBmp.Save(CreateThumbNails);
                        thumbnailFiles.Add(CreateThumbNails);
                    }
                }
            }

            foreach (string thumbnailFile in thumbnailFiles)
            {
                if (thumbnailFile != null)
                {


                    string filePath = thumbnailFile;

                    string fileName = System.IO.Path.GetFileName(filePath);

                    if (fileName != null)
                    {
                        // The cleaned name serves as both the item text and its image key, and it
                        // is later returned as MaterialName.
                        string itemName = fileName.Replace(Resources.Strings.comPNG, string.Empty);
                        itemName = MaterialTools.RemoveFirstNumbers(itemName);

                        // A thumbnail entry whose file no longer exists is skipped rather than
                        // loaded.
                        if (System.IO.File.Exists(filePath))
                        {
                            imageList1.Images.Add(itemName, new System.Drawing.Bitmap(filePath));
                            // For materials, the first Tag path is only the file name and the
                            // second is the full thumbnail path, which becomes FullPath on
                            // selection.
                            System.Windows.Forms.ListViewItem materialItem = new System.Windows.Forms.ListViewItem(itemName, itemName) { Tag = new System.Tuple<string, string>(fileName, thumbnailFile) };
                            listView1.Items.Add(materialItem);
                        }
                    }
                }
            }
        }
        #endregion
        #region Event Handlers
        void ListView1DoubleClick(object sender, EventArgs e)
        {
            string path = (listView1.SelectedItems[0].Tag as Tuple<string, string>).Item1;

            // An item with an empty first Tag path is ignored and the dialog stays open.
            if (string.IsNullOrEmpty(path))
                return;

            // The parent entry is recognised by its image key, and its first Tag path is the
            // directory above.
            if (listView1.SelectedItems[0].ImageKey == Resources.Strings.GoUp)
            {
                FillAssetList(path);
                return; //Up a dir
            }


            if (listView1.SelectedItems[0].ImageKey.ToString(System.Globalization.CultureInfo.InvariantCulture) == Resources.Strings.FolderIcon)
            {
                FillAssetList(path);
                return; //Enter a dir
            }

            //Else, must be a valid selected item
            string material = listView1.SelectedItems[0].ImageKey.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // For a material item the image key equals the cleaned name, so it becomes
            // MaterialName.
            MaterialName = material;
            FullPath = (listView1.SelectedItems[0].Tag as Tuple<string, string>).Item2;
            // The family is the material's folder under the materials root.
            MaterialFamily = Path.GetDirectoryName(FullPath).Replace(MaterialsRoot, string.Empty).Trim(Path.DirectorySeparatorChar);
            // A new bitmap is loaded from the thumbnail file on each selection and handed to the
            // caller through MaterialIcon.
            Bitmap icon = new Bitmap(FullPath);
            MaterialIcon = icon;

            // Setting OK before closing lets a caller using ShowDialog read the selection
            // properties once it returns.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the designer container is disposed here; bitmaps created for MaterialIcon
                // are not touched.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// The list view fills the fixed tool window and shows 58 by 58 pixel, 32-bit images from
        /// imageList1 as large icons.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(222, 351);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DoubleClick += new System.EventHandler(this.ListView1DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(58, 58);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MaterialsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 351);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaterialsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Material";
            this.Load += new System.EventHandler(this.SelectMaterialDlgLoad);
            this.ResumeLayout(false);

        }
        #endregion
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ListView listView1;
        System.Windows.Forms.ImageList imageList1;
    }
}
