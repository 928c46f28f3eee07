/*
 * Lets the user browse the materials folder tree and pick a material file. Each refill of the list
 * shows a ".." entry (except at the root), the subfolders, and the .rgmmat files, with each
 * .rgmmat file loaded as a bitmap for its icon. Before listing, any "_thumb.jpg" without a
 * matching .rgmmat file is turned into one through Thumbnail.CreateThumbNail. Double-clicking ".."
 * or a folder refills the list for that path. Double-clicking a material sets the name, family,
 * path and icon properties and closes the dialog with OK.
 */
using System;
using Extension_Library;
using EmbeddedStrings;
using RGLocalization;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Localize = RGLocalization.Localize;

namespace RhinoGoldRenderStudio.Presets
{
    using System.Collections.Generic;

    public partial class SelMaterialDlg : Form
    {
        /// <summary>
        /// Read once in the constructor; FillMaterials compares against it to decide whether to
        /// show "..", and MaterialFamily is derived by stripping it from the chosen path.
        /// </summary>
        private readonly string rootFolder;
        private const string goUpIconKey = "GoUp";
        private const string folderIconKey = "FolderIcon";
        public SelMaterialDlg()
        {
            InitializeComponent();
            rootFolder = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot;
        }

        /// <summary>
        /// Gets the name of the material.
        /// </summary>
        /// <value>
        /// The name of the material.
        /// </value>
        public string MaterialName { get; private set; }
        /// <summary>
        /// Gets the family of the material: its folder under the materials root.
        /// </summary>
        public string MaterialFamily { get; private set; }
        /// <summary>
        /// Gets the material icon.
        /// </summary>
        /// <value>
        /// The material icon.
        /// </value>
        public Bitmap MaterialIcon { get; private set; }
        /// <summary>
        /// Gets the full path.
        /// </summary>
        /// <value>
        /// The full path.
        /// </value>
        public string FullPath { get; private set; }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            materialsView.SetSpacing(65, 100);
            this.Text = Localize.sMaterials;

            FillMaterials(rootFolder);
        }

        private void FillMaterials(string path)
        {
            // Lowercasing both makes the root test ignore case, so C:\Mats and c:\mats both count
            // as the root; no other path normalisation is done.
            string actualpath = path.ToLower();
            string currentroot = rootFolder.ToLower();
            bool notRoot = actualpath != currentroot;

            materialsView.Clear();
            LargeImageList.Images.Clear();
            if (notRoot)
            {
                LargeImageList.Images.Add(@"goup", ImageResources.ICO_GoUp);
                ListViewItem goItem = new ListViewItem(@"..", @"goup");
                // Tag holds (navigation target, own path); for "..", Item1 is the parent folder,
                // which the double-click handler refills with.
                goItem.Tag = new Tuple<string, string>(Directory.GetParent(path).FullName, path);
                materialsView.Items.Add(goItem);
            }
            var directories = Directory.GetDirectories(path);
            LargeImageList.Images.Add(@"folder", ImageResources.MaterialFolderIcon);
            foreach (var dir in directories)
            {
                if (dir != null)
                {
                    var root = Path.GetDirectoryName(dir);
                    if (root != null)
                    {
                        // Removes the parent path and backslashes to leave the folder's own name,
                        // so C:\Mats\01Gold under C:\Mats gives 01Gold before RemoveFirstNumbers
                        // is applied.
                        string name = dir.Replace(root, string.Empty).Replace(@"\", string.Empty);
                        name = MaterialTools.RemoveFirstNumbers(name);
                        ListViewItem item = new ListViewItem(name, @"folder");
                        item.Tag = new Tuple<string, string>(dir, dir);
                        var item2 = materialsView.Items.Add(item);
                    }
                }
            }
            var materials = Directory.GetFiles(path, @"*.rgmmat");
            var thumbnails = Directory.GetFiles(path, @"*.jpg");
            var realThumbNames = new List<string>();
            var filesToRemove = new List<string>();
            realThumbNames.AddRange(materials);
            filesToRemove.AddRange(thumbnails);
            //es creem les que falten
            foreach (var thumbnail in thumbnails)
            {
                // Gold_thumb.jpg maps to Gold.rgmmat; if that file is missing, the created bitmap
                // is saved under that name and listed. A jpg without the _thumb suffix maps to
                // itself, which exists, so it is skipped.
                var tToCreate = thumbnail.Replace(@"_thumb.jpg", @".rgmmat");
                if (!File.Exists(tToCreate))
                {
                    if (Thumbnail.CreateThumbNail(thumbnail, out Bitmap newBitmap))
                    {
                        newBitmap.Save(tToCreate);
                        realThumbNames.Add(tToCreate);
                    }
                }
            }


            foreach (var matPath in realThumbNames)
            {
                var ffPath = matPath;
                var filename = Path.GetFileName(ffPath);
                if (filename != null)
                {
                    var shortName = filename.Replace(@".rgmmat", string.Empty);
                    shortName = MaterialTools.RemoveFirstNumbers(shortName);
                    if (File.Exists(ffPath))
                    {
                        // The image key equals the item text, which lets the double-click handler
                        // read the material name back from ImageKey.
                        LargeImageList.Images.Add(shortName, new Bitmap(ffPath));
                        ListViewItem item = new ListViewItem(shortName, shortName);
                        // Item1 is only the file name and is used for the emptiness check; Item2
                        // is the full path that becomes FullPath.
                        item.Tag = new Tuple<string, string>(filename, matPath);
                        var item2 = materialsView.Items.Add(item);
                    }
                }
            }
        }

        private void materialsView_DoubleClick(object sender, System.EventArgs e)
        {

            var fileName = (materialsView.SelectedItems[0].Tag as Tuple<string, string>).Item1;
            if (string.IsNullOrEmpty(fileName)) return;
            // Entries are told apart by image key: "goup" and "folder" navigate to Item1, and any
            // other key is treated as a material.
            if (materialsView.SelectedItems[0].ImageKey == @"goup")
            {

                FillMaterials(fileName);
            }
            else if (materialsView.SelectedItems[0].ImageKey.ToString(CultureInfo.InvariantCulture) == @"folder")
            {
                FillMaterials(fileName);
            }
            else
            {
                var key = materialsView.SelectedItems[0].ImageKey.ToString(CultureInfo.InvariantCulture);

                MaterialName = key;
                FullPath = (materialsView.SelectedItems[0].Tag as Tuple<string, string>).Item2;
                // Gives the folder relative to the root, so C:\Mats\Metals\Gold.rgmmat under root
                // C:\Mats yields Metals; this Replace is case-sensitive.
                MaterialFamily = Path.GetDirectoryName(FullPath).Replace(rootFolder, string.Empty).Trim(Path.DirectorySeparatorChar);
                // A separate Bitmap is loaded from the file for the caller rather than taken from
                // the image list.
                Bitmap icon = new Bitmap(FullPath);
                MaterialIcon = icon;

                // Setting OK lets the caller of ShowDialog read the four properties.
                DialogResult = DialogResult.OK;


                this.Close();
            }
        }
    }
}
