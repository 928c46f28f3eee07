/*
 * Keeps a folder of saved pattern geometry, shows it as a thumbnail list, and returns the pattern
 * the user picks as a Brep plus a preview image. RefreshList rebuilds the list each time, with a
 * fixed "Add" entry at index 0 and then one item per pattern file, whose Tag holds that file's
 * full path. Each pattern may have a sidecar image with the same base name: PNG is preferred, BMP
 * is the fallback, and the NOIMAGE resource is shown when neither loads. Adding hides the form,
 * lets the user pick an object in the Rhino document, captures a preview on a white background
 * between the BeforeCapture and AfterCapture handlers, then writes the geometry as JSON and the
 * preview as PNG. Picking or saving a pattern fills SelectedBrep and ImageSelected before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Tools;
using System.IO;
using System.Drawing.Imaging;
using EvroTra.UI.Dialogs;
using RGLocalization;
using EvroTra;
using Extension_Library;

namespace RhinoGold.UI.SelectorDialogs
{
    public partial class PatternSelector : Form
    {
        #region Fields
        /// <summary>
        /// The preview image of the selected pattern
        /// </summary>
        public Image ImageSelected;
        /// <summary>
        /// handler to be called before the capture of the design is done for the pattern
        /// </summary>
        public EventHandler BeforeCapture;
        /// <summary>
        /// handler to be called after the capture of the design is done for the pattern
        /// </summary>
        public EventHandler AfterCapture;
        /// <summary>
        /// The selected brep
        /// </summary>
        Rhino.Geometry.Brep selectedBrep;
        #endregion

        #region Ctors
        public PatternSelector()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it writes localized text into the menu items
            // that the designer code creates.
            AssignStrings();
            
        }
        #endregion

        #region Props
        /// <summary>
        /// Only set inside the dialog, when a new pattern is saved or an existing one is
        /// double-clicked; otherwise it stays null after the form closes.
        /// </summary>
        public Rhino.Geometry.Brep SelectedBrep
        {
            get
            {
                return selectedBrep;
            }
            private set
            {
                selectedBrep = value;
            }
        }
        #endregion

        #region Static
        /// <summary>
        /// Loads a default pattern from the pattern folder
        /// </summary>
        /// <param name="selector">selector to assign preview</param>
        public static Rhino.Geometry.GeometryBase LoadDefaultPattern(SelectGeometry selector)
        {
            // The folder must exist, since Directory.GetFiles throws DirectoryNotFoundException
            // otherwise; files come back in whatever order the file system gives them.
            string[] patterns = System.IO.Directory.GetFiles(RhinoGoldSettings.Settings.FolderPatterns);
            string fileinfo;

            foreach (string item in patterns)
            {
                fileinfo = Path.GetFileNameWithoutExtension(item);

                // Exact, case-sensitive string equality, so a file whose extension differs only in
                // letter case is skipped.
                if (Path.GetExtension(item) == Resources.PatternExtension)
                {
                    // When no PNG sidecar exists the path is switched to the BMP name, so the
                    // existence check below covers both formats.
                    string pngfilepath = Path.ChangeExtension(item, Resources.PNGExtension);
                    if (!File.Exists(pngfilepath))
                    {
                        pngfilepath = Path.ChangeExtension(item, Resources.BMPExtension);
                    }
                    Bitmap imgboton = null;


                    if (File.Exists(pngfilepath))
                    {
                        try
                        {
                            // Copying into a new Bitmap and disposing the loaded one releases the
                            // file lock GDI+ keeps on file-based bitmaps, so the sidecar can later
                            // be deleted or replaced.
                            using (Bitmap loaded = new Bitmap(pngfilepath))
                            {
                                imgboton = new Bitmap(loaded);
                            }
                        }
                        catch
                        {
                            // Any load failure, such as a corrupt or unsupported file, falls back
                            // to the placeholder image.
                            imgboton = null;
                        }
                    }

                    if (imgboton == null)
                    {
                        imgboton = Resources.NOIMAGE;
                    }

                    // The preview is assigned before deserializing, so the selector shows it even
                    // when the JSON does not yield a Brep.
                    selector.SetPreview(imgboton);

                    // Returns after the first matching file, so later patterns are never looked
                    // at; the as cast gives null when the stored geometry is not a Brep.
                    return GeometryJson.FromJSON(File.ReadAllText(item)) as Rhino.Geometry.Brep;
                }
            }
            return null;
        }

        /// <summary>
        /// Prompts for one object, filtered to Brep, Extrusion or Surface geometry. An Extrusion is
        /// converted with ToBrep. For a picked Surface the final cast yields null while id still
        /// holds the object's id.
        /// </summary>
        public static Rhino.Geometry.Brep SelectBrepFromDoc(out Guid id)
        {
            // Stays empty when the pick is cancelled, since objref is then null and the method
            // returns early.
            id = Guid.Empty;

            Rhino.DocObjects.ObjRef objref;
            Rhino.Commands.Result rc = Rhino.Input.RhinoGet.GetOneObject(Localize.sSelect_a_polySurface, false,
                (rhbo, obj, csi) =>
                {
                    return
                        (obj is Rhino.Geometry.Brep) ||
                        (obj is Rhino.Geometry.Extrusion) ||
                        (obj is Rhino.Geometry.Surface);
                }, out objref);

            if (objref == null)
                return null;

            Rhino.Geometry.GeometryBase c = objref.Geometry();

            id = objref.ObjectId;

            if (c is Rhino.Geometry.Extrusion)
                return (c as Rhino.Geometry.Extrusion).ToBrep();

            return c as Rhino.Geometry.Brep;
        }

        #region Static CAPTURE
        /// <summary>
        /// Stretches the whole source onto a new bitmap of exactly the given size without keeping
        /// the aspect ratio; a 256x128 image drawn into 128x128 is squeezed horizontally. The
        /// caller owns the returned bitmap.
        /// </summary>
        private static Bitmap ResizeImage(Image image, Size size)
        {
            Rectangle rect = new Rectangle(0, 0, size.Width, size.Height);
            Bitmap destImage = new Bitmap(size.Width, size.Height);
            // Carries over the source DPI so the thumbnail is not rescaled on later draws.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors edge pixels when bicubic sampling reaches past the
                    // border, avoiding a faint dark fringe along the edges.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }
        #endregion
        #endregion

        #region Methods
        void AssignStrings()
        {
            this.mnuadd.Text = Localize.sAdd;
            this.mnuSelectDoc.Text = Localize.sAdd_to_Document;
            this.mnuremove.Text = Localize.sDelete;
        }
        void RefreshList()
        {
            // Images and items are cleared together so each item's image index lines up with the
            // newly added images.
            lvpatterns.LargeImageList.Images.Clear();
            lvpatterns.Items.Clear();

            string patternsfolder = RhinoGoldSettings.Settings.FolderPatterns;
            if (!System.IO.Directory.Exists(patternsfolder))
            {
                System.IO.DirectoryInfo dr = System.IO.Directory.CreateDirectory(patternsfolder);
            }

            string[] patterns = System.IO.Directory.GetFiles(patternsfolder);
            // Index 0 of both the image list and the items is always the Add entry; the click
            // handlers treat index 0 as "create a new pattern".
            lvpatterns.LargeImageList.Images.Add(Resources.ICON_ADD);
            var item = lvpatterns.Items.Add(Localize.sAdd, 0);

            // j counts only pattern files, so non-pattern files in the folder do not use up image
            // slots. With x.png, a pattern x and a pattern y, x gets image 1 and y gets image 2.
            int j = 0;
            for (int i = 0; i < patterns.Length; i++)
            {
                var path = patterns[i];
                var ext = Path.GetExtension(path);
                var filename = Path.GetFileNameWithoutExtension(path);

                if (ext == Resources.PatternExtension)
                {
                    Image img = null;

                    string pngfilepath = Path.ChangeExtension(path, Resources.PNGExtension);
                    if (!File.Exists(pngfilepath))
                    {
                        pngfilepath = Path.ChangeExtension(path, Resources.BMPExtension);
                    }

                    if (File.Exists(pngfilepath))
                    {
                        try
                        {
                            // Loads with ICM color correction, resizes to the list's 128x128
                            // thumbnail size, then disposes the loaded bitmap to release the file.
                            Bitmap temp = new Bitmap(pngfilepath, true);
                            img = ResizeImage(temp, lvpatterns.LargeImageList.ImageSize);
                            temp.Dispose();
                        }
                        catch
                        {
                            img = null;
                        }
                    }

                    if (img == null)
                    {
                        img = Resources.NOIMAGE;
                    }

                    Image img2 = new Bitmap(img);
                    img.Dispose();

                    lvpatterns.LargeImageList.Images.Add(img2);
                    img2.Dispose();

                    // The Tag carries the pattern file's full path for the double-click, delete,
                    // import-picture and add-to-document handlers.
                    var item2 = new ListViewItem(filename, j + 1)
                    {
                        Tag = path
                    };
                    var item3 = lvpatterns.Items.Add(item2);
                    j++;

                }
            }
        }
        /// <summary>
        /// Returns true only when a pattern file was written; on cancel or refusal to overwrite it
        /// shows the form again and returns false, and the caller then rebuilds the list. The
        /// preview is captured before the null check on the Brep, so the render settings are
        /// changed and restored even when nothing is saved.
        /// </summary>
        bool OperationAdd()
        {
            Visible = false;

            Guid id;
            var brep = SelectBrepFromDoc(out id);

            bool b = Rhino.RhinoApp.ReleaseMouseCapture();

            Bitmap image = null;
            // The current background is saved so it can be restored after the capture.
            var backcolorTop = Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop;
            var backcolorbottom = Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom;
            var backimode = Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle;

            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = System.Drawing.Color.White;
            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = System.Drawing.Color.White;
            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = Rhino.Display.BackgroundStyle.SolidColor;

            // Runs after the white background is set and before the redraw, so anything the
            // handler changes in the view appears in the captured preview.
            if (BeforeCapture != null) BeforeCapture(this, null);

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            System.Threading.Thread.Sleep(10);

            Graphical.GetPreview(new List<Guid>() { id }, out image);

            // Restored before AfterCapture so that handler sees the user's original background.
            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorTop = backcolorTop;
            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundColorBottom = backcolorbottom;
            Rhino.RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = backimode;

            if (AfterCapture != null) AfterCapture(this, null);

            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

            if (brep != null)
            {
                string name = Localize.sPattern;

                // The name starts as the localized default and is used unchanged as the file name.
                DialogResult dr = InputBox.InputBoxTool(Localize.sEnter_a_name, Localize.sPattern_name, ref name);
                if (dr != DialogResult.OK)
                {
                    Visible = true;
                    return false;
                }

                var path = Path.Combine(RhinoGoldSettings.Settings.FolderPatterns, name + Resources.PatternExtension);

                if (path.IsValidPathAndExists())
                {
                    // Any answer other than Yes cancels the save and shows the dialog again.
                    if (MessageBox.Show(Localize.sOverride_, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        Visible = true;
                        return false;
                    }
                }

                var str = GeometryJson.ToJSON(brep);
                SelectedBrep = brep;
                // Stores a copy because the captured image is disposed once it has been written to
                // disk.
                ImageSelected = image != null ? new Bitmap(image) : null;

                // The JSON is written before the preview, so if saving the image fails the pattern
                // exists without a PNG and appears with the placeholder or an older BMP.
                File.WriteAllText(path, str, Encoding.UTF8);

                if (image != null)
                {
                    var pngpath = Path.ChangeExtension(path, Resources.PNGExtension);
                    try
                    {
                        image.Save(pngpath);
                        image.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Localize.sUnable_to_override_the_file);
                        Rhino.RhinoApp.WriteLine(ex.ToString());
                    }
                }
                // Reports success even when the preview could not be saved, because the geometry
                // file was written.
                return true;
            }
            else
            {
                if (!this.IsDisposed)
                    this.Visible = true;
            }
            return false;
        }
        #endregion

        #region ListviewEvents
        private void lvPatterns_MouseClick(object sender, MouseEventArgs e)
        {
            // The Delete menu item follows the selection here as well as in SelectedIndexChanged.
            mnuremove.Visible = (lvpatterns.SelectedIndices.Count > 0);

            var indices = lvpatterns.SelectedIndices;
            if (indices.Count != 1)
                return;

            // A single click on the Add entry starts adding at once; the form closes on success
            // and the list is rebuilt otherwise.
            if (indices[0] == 0)
            {
                if (OperationAdd())
                    Close();
                else
                    RefreshList();
            }
        }

        /// <summary>
        /// Picks an existing pattern: loads its JSON into SelectedBrep and its PNG into
        /// ImageSelected, then closes.
        /// </summary>
        private void lvPatterns_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var indices = lvpatterns.SelectedIndices;

            if (indices.Count != 1)
                return;

            var item = lvpatterns.Items[indices[0]];
            if (item == null)
                return;

            // The Add entry is skipped here because the preceding single click has already handled
            // it.
            if (indices[0] == 0)
                return;

            if (item.Tag == null)
                return;

            var path = item.Tag.ToString();

            if (!string.IsNullOrEmpty(path))
            {
                var text = File.ReadAllText(path, Encoding.UTF8);

                // Deserializes twice; SelectedBrep is set only when the JSON yields geometry, and
                // the cast leaves it null for non-Brep geometry.
                if (GeometryJson.FromJSON(text) != null)
                {
                    this.SelectedBrep = GeometryJson.FromJSON(text) as Rhino.Geometry.Brep;
                }

            }

            // Only the PNG sidecar is checked, so a pattern with a BMP preview keeps ImageSelected
            // unchanged; the Bitmap holds its file locked while it lives.
            var imagepath = Path.ChangeExtension(path, Resources.PNGExtension);
            if (File.Exists(imagepath))
                this.ImageSelected = new Bitmap(imagepath);

            Close();
        }

        #endregion

        #region BtnEvents
        /// <summary>
        /// Replaces the preview of the one selected pattern with a picture from disk. The selection
        /// is checked only after the file dialog closes.
        /// </summary>
        private void mnuImportPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                Filter = Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif
            };

            if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string bitmappath = dlg.FileName;

                if (File.Exists(bitmappath))
                {
                    var indices = lvpatterns.SelectedIndices;

                    if (indices.Count != 1)
                        return;

                    var item = lvpatterns.Items[indices[0]];
                    if (item == null)
                        return;

                    if (indices[0] == 0)
                        return;

                    if (item.Tag == null)
                        return;

                    var path = item.Tag.ToString();
                    string pngfilepath = Path.ChangeExtension(path, Resources.PNGExtension);
                    if (File.Exists(pngfilepath))
                    {
                        // Both existing sidecars are deleted first, because File.Copy without
                        // overwrite throws when the target exists, and a leftover BMP would remain
                        // unused.
                        File.Delete(pngfilepath);
                    }

                    string bmpfilepath = Path.ChangeExtension(path, Resources.BMPExtension);
                    if (File.Exists(bmpfilepath))
                    {
                        File.Delete(bmpfilepath);
                    }

                    // The picture is copied unchanged under the PNG name whatever its real format;
                    // Bitmap loading detects the format from the content.
                    File.Copy(bitmappath, pngfilepath);
                    RefreshList();
                }
            }

        }

        /// <summary>
        /// Deletes every selected pattern file and its PNG and BMP sidecars, then rebuilds the
        /// list. The Add entry has no Tag, so it is skipped.
        /// </summary>
        private void mnuremove_Click(object sender, EventArgs e)
        {
            var indices = lvpatterns.SelectedIndices;
            if (indices.Count < 1)
                return;


            for (int i = 0; i < indices.Count; i++)
            {
                var index = indices[i];

                var item = lvpatterns.Items[index];
                var fullpath = item.Tag as string;

                if (!string.IsNullOrEmpty(fullpath))
                {
                    if (File.Exists(fullpath))
                    {
                        try
                        {
                            File.Delete(fullpath);
                        }
                        catch
                        {
                            // A failure on the pattern file itself is reported, while failures on
                            // the sidecar images are silently ignored.
                            MessageBox.Show(Localize.sPattern_could_not_be_deleted);
                        }
                    }

                    var imgpath = Path.ChangeExtension(fullpath, Resources.PNGExtension);
                    var bmppath = Path.ChangeExtension(fullpath, Resources.BMPExtension);

                    if (File.Exists(imgpath))
                    {
                        try
                        {
                            File.Delete(imgpath);
                        }
                        catch
                        {

                        }
                    }
                    if (File.Exists(bmppath))
                    {
                        try
                        {
                            File.Delete(bmppath);
                        }
                        catch
                        {

                        }
                    }
                }
            }

            RefreshList();
        }

        private void mnuadd_Click(object sender, EventArgs e)
        {
            // As on the single-click path, the dialog closes on success and otherwise rebuilds
            // the list.
            var fin = OperationAdd();
            if (fin)
                Close();
            else
                RefreshList();
        }

        /// <summary>
        /// The list is first built when the form loads, creating the patterns folder if it is
        /// missing.
        /// </summary>
        private void PatternSelector_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void lvPatterns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete, Add to Document and Import Picture are shown only while something is
            // selected; Add is always visible.
            mnuremove.Visible = lvpatterns.SelectedIndices.Count > 0;
            mnuSelectDoc.Visible = this.lvpatterns.SelectedIndices.Count > 0;
            mnuImportPic.Visible = lvpatterns.SelectedIndices.Count > 0;

            return;
        }

        /// <summary>
        /// Adds the selected pattern's geometry to the active document and selects it, then closes
        /// without setting SelectedBrep or ImageSelected.
        /// </summary>
        private void mnuItemToDoc_Click(object sender, EventArgs e)
        {
            var indices = lvpatterns.SelectedIndices;

            if (indices.Count != 1)
                return;

            var item = lvpatterns.Items[indices[0]];
            if (item == null)
                return;

            if (indices[0] == 0)
                return;

            if (item.Tag == null)
                return;

            var path = item.Tag.ToString();

            if (!string.IsNullOrEmpty(path))
            {
                var text = File.ReadAllText(path, Encoding.UTF8);

                if (GeometryJson.FromJSON(text) != null)
                {
                    var object_ = (GeometryJson.FromJSON(text) as Rhino.Geometry.Brep);
                    var ids = Rhino.RhinoDoc.ActiveDoc.Objects.Add(object_);

                    var ss = Rhino.RhinoDoc.ActiveDoc.Objects.Select(ids, true);
                }

            }

            Close();
        }
        #endregion
    }
}
