/*
 * Lists the pattern files (.bgo) from the configured patterns folder as thumbnails in a list view,
 * with a fixed "Add" tile at index 0, and lets the user pick, create, delete, insert or re-preview
 * them. Each .bgo file holds a Brep as JSON text, and its preview is a sibling .bmp or .png with
 * the same base name, falling back to a built-in no-image resource. Picking a pattern fills
 * SelectedBrep and ImageSelected and closes the form. Adding hides the form, asks for a
 * polysurface in Rhino, captures a viewport preview on a white background and writes both files.
 * Delete, add and preview changes rebuild the list through LoadPatterns.
 */
using Extension_Library;
using Icons;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RhinoGold.UI.SelectorDialogs
{

    public class PatternSelector : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set on double-click to the chosen pattern's preview or the no-image resource, and after
        /// a successful add to a copy of the captured bitmap (null if no capture was made).
        /// </summary>
        public System.Drawing.Image ImageSelected;
        /// <summary>
        /// Raised during a capture after the render background has been switched to solid white and
        /// before the views redraw, with null event args.
        /// </summary>
        public EventHandler BeforeCapture;
        /// <summary>
        /// Raised after the original background colors and style are restored, before the active
        /// view redraws, with null event args.
        /// </summary>
        public EventHandler AfterCapture;

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// 128x128 32-bit thumbnails; image index 0 is the add icon and the pattern at list item n
        /// uses image n.
        /// </summary>
        private System.Windows.Forms.ImageList thumbnailImageList;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyPreviewToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because LocalizeTexts writes to the menu items it
        /// creates.
        /// </summary>
        public PatternSelector()
        {
            InitializeComponent();
            LocalizeTexts();
        }

        /// <summary>
        /// Null until a pattern is double-clicked or added; a double-clicked file whose JSON is not
        /// a Brep also leaves it null.
        /// </summary>
        public Brep SelectedBrep { get; private set; }

        /// <summary>
        /// Takes the first .bgo file in the order Directory.GetFiles returns, shows its scaled
        /// preview on the selector and returns its deserialized Brep (null if the JSON is not a
        /// Brep). When no .bgo file exists, name is empty and the result is null.
        /// </summary>
        public static Rhino.Geometry.GeometryBase LoadDefaultPattern(SelectGeometry selector, out string name)
        {
            string[] files = Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPatterns);
            foreach (var file in files)
            {
                if (string.IsNullOrEmpty(file))
                {
                    continue;
                }

                name = Path.GetFileNameWithoutExtension(file);
                var ext = Path.GetExtension(file);
                if (ext != ".bgo")
                {
                    continue;
                }

                var path = Path.ChangeExtension(file, ".bmp");
                if (!File.Exists(path))
                    path = Path.ChangeExtension(file, ".png");
                Bitmap bitmap = null;

                if (File.Exists(path))
                {
                    // The loaded bitmap is copied so the source file is released when the using
                    // block disposes the original; any load error falls back to the no-image
                    // resource.
                    try { using (var source = new Bitmap(path)) bitmap = new Bitmap(source); } catch { bitmap = null; }
                }

                if (bitmap == null)
                {
                    bitmap = global::RhinoGold.Properties.Resources.NOIMAGE;
                }

                // The ratio is taken from the selector's shorter side against the matching bitmap
                // side, e.g. selector 200x100 with a 128x128 bitmap gives 100/128 ≈ 0.78 and a
                // 100x100 preview.
                double scale = selector.Width < selector.Height ? (double)selector.Width / (double)bitmap.Width : (double)selector.Height / (double)bitmap.Height;

                var width = (int)(bitmap.Width * scale);
                var height = (int)(bitmap.Height * scale);

                selector.SetPreview(new Bitmap(bitmap, width, height));
                selector.BackgroundImageLayout = ImageLayout.Center;

                return File.ReadAllText(file).FromJson() as Brep;
            }
            name = string.Empty;
            return null;
        }

        /// <summary>
        /// Prompts for one object through BrepFilter and returns null with an empty id when nothing
        /// is picked. Otherwise the id is the picked object's, and an Extrusion is converted to a
        /// Brep.
        /// </summary>
        public static Brep SelectBrepFromDoc(out Guid id)
        {
            id = Guid.Empty;

            ObjRef objref;
            Result rc = RhinoGet.GetOneObject(global::RGLocalization.Localize.sSelect_a_polySurface, false, BrepFilter, out objref);
            if (objref == null)
                return null;

            GeometryBase geo = objref.Geometry();
            id = objref.ObjectId;

            if (geo is Extrusion)
                return (geo as Extrusion).ToBrep();
            else
                return geo as Brep;
        }

        /// <summary>
        /// Stretches the whole image into exactly the requested size without keeping the aspect
        /// ratio, so a 256x128 image drawn at 128x128 is squeezed horizontally. The caller owns the
        /// returned bitmap.
        /// </summary>
        private static Bitmap ResizeImage(System.Drawing.Image image, Size size)
        {
            Rectangle dest = new Rectangle(0, 0, size.Width, size.Height);
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                using (System.Drawing.Imaging.ImageAttributes imageAttributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Flipped tiling gives the bicubic filter mirrored pixels beyond the border,
                    // so the edges of the result do not fade into a semi-transparent fringe.
                    imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Geometry filter for the pick prompt: accepts Brep, Extrusion and Surface geometry and
        /// rejects everything else.
        /// </summary>
        private static bool BrepFilter(RhinoObject rhinoObject, GeometryBase geometry, ComponentIndex componentIndex)
        {
            return geometry is Brep || geometry is Extrusion || geometry is Surface;
        }

        /// <summary>
        /// The preview menu item keeps its designer text because it is not set here.
        /// </summary>
        private void LocalizeTexts()
        {
            addToolStripMenuItem.Text = global::RGLocalization.Localize.sAdd;
            exportToolStripMenuItem.Text = global::RGLocalization.Localize.sAdd_to_Document;
            deleteToolStripMenuItem.Text = global::RGLocalization.Localize.sDelete;
        }

        /// <summary>
        /// Rebuilds the list from scratch. The add tile goes in first, so every pattern sits one
        /// slot after its image counter.
        /// </summary>
        private void LoadPatterns()
        {
            listView1.LargeImageList.Images.Clear();
            listView1.Items.Clear();

            // Creating a missing folder keeps Directory.GetFiles from throwing on first use.
            if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderPatterns))
            {
                Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderPatterns);
            }

            string[] files = Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPatterns);

            listView1.LargeImageList.Images.Add(RhinoGold.Properties.Resources.ICON_ADD);
            listView1.Items.Add(global::RGLocalization.Localize.sAdd, 0);

            // Counts only accepted .bgo files, so with files a.bgo, a.png, b.bgo the images are
            // [add, a, b] and items a and b get image indices 1 and 2.
            int i = 0;

            for (int j = 0; j < files.Length; j++)
            {
                var file = files[j];
                var ext = Path.GetExtension(file);
                var name = Path.GetFileNameWithoutExtension(file);

                if (ext != ".bgo")
                {
                    continue;
                }

                Image image = null;

                var path = Path.ChangeExtension(file, ".bmp");
                if (!File.Exists(path))
                    path = Path.ChangeExtension(file, ".png");
                if (File.Exists(path))
                {
                    try
                    {
                        // The original is disposed right after resizing, so only the 128x128 copy
                        // is kept.
                        Bitmap bitmap = new Bitmap(path, true);
                        image = ResizeImage(bitmap, listView1.LargeImageList.ImageSize);
                        bitmap.Dispose();
                    }
                    catch { image = null; }
                }

                if (image == null)
                {
                    image = global::RhinoGold.Properties.Resources.NOIMAGE;
                }

                var img = new Bitmap(image);
                image.Dispose();

                listView1.LargeImageList.Images.Add(img);
                img.Dispose();
                // The Tag holds the full .bgo path, which double-click, delete, export and preview
                // replacement read back; the add tile has no Tag.
                var item = new ListViewItem(name, i + 1) { Tag = file };
                listView1.Items.Add(item);
                i++;
            }
        }

        /// <summary>
        /// A single click on the add tile starts the add flow at once. Success closes the form;
        /// otherwise the list is reloaded.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            deleteToolStripMenuItem.Visible = listView1.SelectedIndices.Count > 0;

            var indices = listView1.SelectedIndices;

            if (indices.Count != 1)
            {
                return;
            }

            if (indices[0] == 0)
            {
                if (AddPatternFromGeometry()) Close();
                else LoadPatterns();
                return;
            }
        }

        /// <summary>
        /// Ignores multiple selections and the add tile. For a pattern it reads the JSON as UTF-8
        /// into SelectedBrep, loads the .bmp preview (else .png, else no-image) into ImageSelected
        /// and closes.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var indices = listView1.SelectedIndices;

            if (indices.Count != 1)
            {
                return;
            }

            var item = listView1.Items[indices[0]];
            if (item == null)
            {
                return;
            }

            if (indices[0] == 0)
            {
                return;
            }
            else
            {
                if (item.Tag == null)
                {
                    return;
                }
                else
                {
                    var str = item.Tag.ToString();

                    if (!string.IsNullOrEmpty(str))
                    {
                        var prueba = File.ReadAllText(str, Encoding.UTF8);
                        var generalObj = prueba.FromJson();
                        if (generalObj != null)
                            SelectedBrep = prueba.FromJson() as Brep;
                    }

                    var path = Path.ChangeExtension(str, ".bmp");
                    if (!File.Exists(path))
                        path = Path.ChangeExtension(str, ".png");
                    // If no preview file exists, the no-image resource is used so ImageSelected is
                    // never left null here.
                    ImageSelected = File.Exists(path) ? new Bitmap(path) : global::RhinoGold.Properties.Resources.NOIMAGE;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when a new pattern file was written. Cancelling the pick, the name
        /// prompt or the overwrite question shows the form again and returns false.
        /// </summary>
        private bool AddPatternFromGeometry()
        {
            // The form is hidden so the user can pick geometry in the Rhino viewport behind it.
            this.Visible = false;
            Guid id;
            var brep = SelectBrepFromDoc(out id);

            bool release = RhinoApp.ReleaseMouseCapture();

            Bitmap bitmap = null;
            // The current background settings are saved so they can be put back after the
            // white-background capture.
            var originalBackgroundcolorTop = RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop;
            var originalBackgroundcolorBottom = RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom;
            var originalBackgroundstyle = RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle;

            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = Color.White;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = Color.White;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = Rhino.Display.BackgroundStyle.SolidColor;
            BeforeCapture?.Invoke(this, null);
            RhinoDoc.ActiveDoc.Views.Redraw();
            // The short pause after redraw gives the views time to repaint before the preview is
            // grabbed.
            Thread.Sleep(10);
            Graphical.GetPreview(new List<Guid>() { id }, out bitmap, true);
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = originalBackgroundcolorTop;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = originalBackgroundcolorBottom;
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = originalBackgroundstyle;
            AfterCapture?.Invoke(this, null);
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

            if (brep != null)
            {
                string name = "Pattern";
                // The name defaults to "Pattern" and is updated through the ref parameter; it
                // becomes the file name in the patterns folder.
                var DialogResult = InputBox.InputBoxTool(global::RGLocalization.Localize.sEnter_a_name, global::RGLocalization.Localize.sPattern_name, ref name);
                if (DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    this.Visible = true;
                    return false;
                }

                var path = System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPatterns, name + ".bgo");
                // An existing file with that name needs explicit confirmation before it is
                // overwritten.
                if (path.IsValidPathAndExists())
                {
                    if (MessageBox.Show(global::RGLocalization.Localize.sOverride_, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        this.Visible = true;
                        return false;
                    }
                }

                var serialiceObj = brep.ToJson();

                SelectedBrep = brep;
                // A copy is stored because the captured bitmap is disposed once it is saved to
                // disk.
                ImageSelected = bitmap != null ? new Bitmap(bitmap) : null;
                System.IO.File.WriteAllText(path, serialiceObj, Encoding.UTF8);

                if (bitmap != null)
                {
                    // The preview is always written under the .bmp name next to the .bgo file.
                    var path2 = System.IO.Path.ChangeExtension(path, ".bmp");

                    try
                    {
                        bitmap.Save(path2);
                        bitmap.Dispose();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(global::RGLocalization.Localize.sUnable_to_override_the_file);
                        RhinoApp.WriteLine(ex.ToString());
                    }

                }
                return true;
            }
            else
            {
                // The form may already be disposed by the time control returns here, so it is only
                // shown again if it still exists.
                if (!this.IsDisposed)
                    this.Visible = true;
            }
            return false;
        }

        /// <summary>
        /// Works on every selected item. The add tile has no Tag and is skipped. A failed .bgo
        /// delete shows a message, while failed preview deletes are ignored. The list is reloaded
        /// afterwards.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var indices = listView1.SelectedIndices;
            if (indices.Count < 1)
            {
                return;
            }

            for (int i = 0; i < indices.Count; i++)
            {
                var index = indices[i];

                var str = listView1.Items[index].Tag as string;
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                else
                {
                    if (File.Exists(str))
                    {
                        try
                        {
                            File.Delete(str);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show(global::RGLocalization.Localize.sPattern_could_not_be_deleted);
                        }
                    }
                    // Both preview extensions are removed so no orphan image remains for a later
                    // pattern with the same name.
                    var pathImage = System.IO.Path.ChangeExtension(str, ".bmp");
                    var pathImage2 = System.IO.Path.ChangeExtension(str, ".png");
                    if (File.Exists(pathImage))
                    {
                        try
                        {
                            File.Delete(pathImage);
                        }
                        catch { }
                    }
                    if (File.Exists(pathImage2))
                    {
                        try
                        {
                            File.Delete(pathImage2);
                        }
                        catch { }
                    }
                }
            }
            LoadPatterns();
        }

        /// <summary>
        /// Same flow as clicking the add tile: close on success, reload otherwise.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddPatternFromGeometry()) Close();
            else LoadPatterns();
        }

        private void PatternSelector_Load(object sender, EventArgs e)
        {
            LoadPatterns();
        }

        /// <summary>
        /// Delete, add-to-document and preview items are shown only while something is selected;
        /// the add item stays visible.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            deleteToolStripMenuItem.Visible = listView1.SelectedIndices.Count > 0;
            exportToolStripMenuItem.Visible = listView1.SelectedIndices.Count > 0;
            modifyPreviewToolStripMenuItem.Visible = listView1.SelectedIndices.Count > 0;
        }

        /// <summary>
        /// Deserializes the single selected pattern, adds it to the active document and selects it.
        /// The form closes even when the file gives no object.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var indices = listView1.SelectedIndices;

            if (indices.Count != 1)
            {
                return;
            }

            var item = listView1.Items[indices[0]];
            if (item == null)
            {
                return;
            }

            if (indices[0] == 0)
            {
                return;
            }
            else
            {
                if (item.Tag == null)
                {
                    return;
                }
                else
                {
                    var str = item.Tag.ToString();

                    if (!string.IsNullOrEmpty(str))
                    {
                        var prueba = File.ReadAllText(str, Encoding.UTF8);
                        var generalObj = prueba.FromJson();
                        if (generalObj != null)
                        {
                            var obj = prueba.FromJson() as Brep;
                            var id = RhinoDoc.ActiveDoc.Objects.Add(obj);
                            RhinoDoc.ActiveDoc.Objects.Select(id, true);
                        }
                    }
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The file dialog opens before the selection is checked. The chosen image is copied under
        /// the pattern's .bmp name whatever its real format, after any existing .bmp and .png
        /// previews are deleted. The reload decodes it by content.
        /// </summary>
        private void modifyPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileChooser = new OpenFileDialog()
            {
                Filter = global::RGLocalization.Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif,
            };

            if (fileChooser.ShowDialog(this) == DialogResult.OK)
            {
                if (!File.Exists(fileChooser.FileName))
                    return;

                var indices = listView1.SelectedIndices;

                if (indices.Count != 1)
                {
                    return;
                }

                var item = listView1.Items[indices[0]];
                if (item == null)
                {
                    return;
                }

                if (indices[0] == 0)
                {
                    return;
                }
                else
                {
                    if (item.Tag == null)
                    {
                        return;
                    }
                    else
                    {
                        var str = item.Tag.ToString();
                        var path = System.IO.Path.ChangeExtension(str, ".bmp");
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        var path2 = System.IO.Path.ChangeExtension(str, ".png");
                        if (File.Exists(path2))
                        {
                            File.Delete(path2);
                        }
                        File.Copy(fileChooser.FileName, path);
                        LoadPatterns();
                    }
                }
            }
        }

        /// <summary>
        /// The components container owns the image list and context menu, so disposing it releases
        /// them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image list size set here (128x128) is the thumbnail size LoadPatterns passes to
        /// ResizeImage. The delete item starts hidden until something is selected, and the context
        /// menu is attached to the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            listView1 = new System.Windows.Forms.ListView();
            thumbnailImageList = new System.Windows.Forms.ImageList(components);
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            modifyPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // listView1
            //
            listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            listView1.LargeImageList = this.thumbnailImageList;
            listView1.Location = new System.Drawing.Point(0, 0);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(884, 432);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
            listView1.MouseDoubleClick += new MouseEventHandler(listView1_MouseDoubleClick);
            //
            // thumbnailImageList
            //
            thumbnailImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            thumbnailImageList.ImageSize = new System.Drawing.Size(128, 128);
            thumbnailImageList.TransparentColor = System.Drawing.Color.Transparent;
            //
            // contextMenuStrip
            //
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addToolStripMenuItem, deleteToolStripMenuItem, exportToolStripMenuItem, modifyPreviewToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(172, 114);
            //
            // addToolStripMenuItem
            //
            addToolStripMenuItem.Name = "addToolStripMenuItem";
            addToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            addToolStripMenuItem.Text = "Add From Geometry";
            addToolStripMenuItem.Click += new EventHandler(addToolStripMenuItem_Click);
            //
            // deleteToolStripMenuItem
            //
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            deleteToolStripMenuItem.Text = "Delete";
            deleteToolStripMenuItem.Visible = false;
            deleteToolStripMenuItem.Click += new EventHandler(deleteToolStripMenuItem_Click);
            //
            // exportToolStripMenuItem
            //
            exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            exportToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            exportToolStripMenuItem.Text = "Add to Document";
            exportToolStripMenuItem.Click += new EventHandler(exportToolStripMenuItem_Click);
            //
            // modifyPreviewToolStripMenuItem
            //
            modifyPreviewToolStripMenuItem.Name = "modifyPreviewToolStripMenuItem";
            modifyPreviewToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            modifyPreviewToolStripMenuItem.Text = "Modify Preview...";
            modifyPreviewToolStripMenuItem.Click += new EventHandler(modifyPreviewToolStripMenuItem_Click);
            //
            // PatternSelector
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(884, 432);
            ContextMenuStrip = contextMenuStrip;
            Controls.Add(listView1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            MinimizeBox = false;
            Name = "PatternSelector";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new EventHandler(PatternSelector_Load);
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
