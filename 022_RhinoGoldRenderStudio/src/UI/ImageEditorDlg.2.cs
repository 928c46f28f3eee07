/*
 * Shows a rendered image in a dialog where the user can tint, brighten, adjust contrast, apply
 * grayscale, sepia or negative, add a frame and a logo, then save the result or post it to
 * Facebook. Filters replace _renderImageBitmap, after a copy of it goes onto an undo list.
 * DrawToRenderImage then composes the frame and logo on top into _newRenderBitmap, which is what
 * the picture box shows and what saving uses. The logo's position lives in render-image pixels,
 * and the mouse handlers convert between those and picture-box pixels for hit testing and
 * dragging. Load must run before any redraw, because drawing is skipped until DialogIsLoaded is
 * set.
 */
using Assets;
using EmbeddedStrings;
using DevComponents.DotNetBar;
using Facebook;
using RhinoGoldRenderStudio.Kernel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace RhinoGoldRenderStudio.UI
{
    public class ImageEditorDlg : Form
    {
        #region Members

        /// <summary>
        /// Set in FormLoad; DrawToRenderImage returns at once while it is false, so Resize events
        /// that arrive before Load do nothing.
        /// </summary>
        public bool DialogIsLoaded;
        private const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";
        /// <summary>
        /// Untouched copy of the image file; Reset and FormLoad start from it, and the finalizer
        /// disposes it.
        /// </summary>
        private Bitmap _originalBitmap;
        /// <summary>
        /// Permissions requested by the login dialog; posting the picture needs publish_actions.
        /// </summary>
        private readonly string[] FacebookExtendedPermissions = new[] { "user_about_me", "publish_actions" };
        private string logoPath;
        private enum DisplayMode2
        {
            ActualSize,
            FitToPanel
        }

        /// <summary>
        /// Chooses how DrawToRenderImage lays out the picture box and how renderImage_MouseMove
        /// maps mouse points to image pixels.
        /// </summary>
        private DisplayMode2 drawingStyle;
        /// <summary>
        /// Logo drawn over the render; when it is null and a logo is switched on, DrawToRenderImage
        /// puts in ImageResources.RhinoGoldLogo.
        /// </summary>
        public Bitmap LogoBitmap;
        private Bitmap _frameBitmap;
        private bool _loadFrame;
        /// <summary>
        /// True only after a save; every redraw resets it to false, so CheckHasChangeDialog reads
        /// false as "current picture not saved".
        /// </summary>
        private bool hasChanged = false;
        /// <summary>
        /// True while the cursor is over the logo's on-screen box; MouseDown uses it to choose
        /// between dragging the logo and panning.
        /// </summary>
        private bool _stayInPanel;

        /// <summary>
        /// Filtered image without frame or logo; every filter reads this and replaces it with its
        /// result.
        /// </summary>
        private Bitmap _renderImageBitmap;
        private bool _logoIsSet;
        /// <summary>
        /// Logo's top-left corner in render-image pixels; the hit test and the drag code both treat
        /// it that way.
        /// </summary>
        private Point _mousePosition;
        /// <summary>
        /// Composed picture (render plus frame and logo) currently shown; saving and posting use
        /// it, and each redraw disposes the previous one.
        /// </summary>
        private Bitmap _newRenderBitmap;

        /// <summary>
        /// Logo size in render pixels; a zero width or height means it has not been sized yet, and
        /// the next draw uses the logo's own size.
        /// </summary>
        private Rectangle _imageRectangle;

        /// <summary>
        /// True when the picture box is larger than the scroll panel, which enables drag-panning.
        /// </summary>
        private bool _scrollBarIsVisible;

        /// <summary>
        /// Logo scale from the slider, 10 to 200, where 100 keeps the logo's own size.
        /// </summary>
        private int scaleLogoPercent;
        /// <summary>
        /// Point where a left-button pan began, in picture-box coordinates.
        /// </summary>
        private Point start_point = new Point(0, 0);
        private bool _mouseIsPressed;
        /// <summary>
        /// Cursor point at the start of a logo drag; each move is measured from here rather than
        /// from the last move.
        /// </summary>
        private Point _dragStartPoint;
        /// <summary>
        /// Logo position when the drag began; the drag offset is subtracted from it.
        /// </summary>
        private Point _pictureFirstCoordinate;
        /// <summary>
        /// Snapshots of _renderImageBitmap, newest last; only undo removes entries.
        /// </summary>
        private readonly List<Bitmap> undoBitmaps = new List<Bitmap>();

        private IContainer components;
        internal PanelEx MainPanel;
        internal System.Windows.Forms.Panel ImageScrollPanel;
        internal PictureBox ImageBox;
        internal PanelEx ToolPanel;
        internal ButtonX FacebookButton;
        internal ButtonX UndoButton;
        internal ButtonX ResetButton;
        internal ButtonX SaveButton;
        internal ButtonX CloseButton;
        internal ButtonX GreenTintButton;
        internal ButtonX BlueTintButton;
        internal ButtonX RedTintButton;
        internal ButtonX ContrastButton;
        internal ButtonX BrightnessDownButton;
        internal ButtonX BrightnessUpButton;
        internal ButtonX LogoButton;
        internal ItemContainer LogoMenu;
        internal ItemContainer ScaleContainer;
        internal SliderItem ScaleSlider;
        internal ItemContainer LoadLogoContainer;
        internal ButtonItem LoadLogoItem;
        internal ButtonX InvertButton;
        internal ButtonX SepiaButton;
        internal ButtonX GrayscaleButton;
        internal ButtonItem RemoveLogoItem;
        private ItemContainer RemoveLogoContainer;
  
        #endregion Members

        #region Contructors

        public ImageEditorDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the image at path. Any failure is reported as the same InvalidOperationException
        /// so callers handle a single error type.
        /// </summary>
        public ImageEditorDlg(string path)
            : this()
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new InvalidOperationException("Image is not valid! try to regenerate it!");
            }

            Bitmap originalBitmap = null;
            try
            {
                originalBitmap = new Bitmap(path);
            }
            catch (FileNotFoundException)
            {
                throw new InvalidOperationException("Image is not valid! try to regenerate it!");
            }
            catch (ArgumentException)
            {
                throw new InvalidOperationException("Image is not valid! try to regenerate it!");
            }
            if (originalBitmap == null)
            {
                throw new InvalidOperationException("Image is not valid! try to regenerate it!");
            }
            try
            {
                // Copying into a new Bitmap and disposing the one read from disk releases the GDI+
                // lock on the file, so the file can be overwritten while the dialog is open.
                _originalBitmap = new Bitmap(originalBitmap);
                originalBitmap.Dispose();
            }
            catch (ArgumentException)
            {
                throw new InvalidOperationException("Image is not valid! try to regenerate it!");
            }
        }

        /// <summary>
        /// Only the original bitmap is released here; the other bitmaps stay with the form.
        /// </summary>
        ~ImageEditorDlg()
        {
            if (_originalBitmap != null)
                _originalBitmap.Dispose();
        }

        #endregion Contructors

        #region UI Events

        private void FormLoad(object sender, EventArgs e)
        {
            // This local hides the logoPath field; the field changes only when a logo is loaded or
            // removed.
            string logoPath = RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath;
            Text = RGLocalization.Localize.sRhinoGoldRenderStudioImageEditor;
            _renderImageBitmap = new Bitmap(_originalBitmap);
            drawingStyle = DisplayMode2.FitToPanel;
            // Must be set before the first DrawToRenderImage call, which would otherwise return
            // without drawing.
            DialogIsLoaded = true;
            _frameFolder = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder, "Frames");
            // Backslashes become forward slashes; later paths are built from this folder with
            // Path.Combine.
            _frameFolder = _frameFolder.Replace(@"\", "/");
            if (!string.IsNullOrEmpty(logoPath))
            {
                if (File.Exists(logoPath))
                {
                    // Copy and dispose, as in the constructor, so the logo file is not kept
                    // locked.
                    Bitmap originalBitmap = new Bitmap(logoPath);
                    LogoBitmap = new Bitmap(originalBitmap);
                    originalBitmap.Dispose();
                }
                else
                {
                    LogoBitmap = null;
                }
            }

            // The first draw shows the image with no logo, since _logoIsSet starts false.
            DrawToRenderImage(_renderImage: false);

            RenderImageButtons();
            LoadFramesButtons();
            _logoIsSet = false;
            _loadFrame = false;
            scaleLogoPercent = 100;
            bool hasEntriesInside = Directory.Exists(_frameFolder) && Directory.GetFiles(_frameFolder).Length > 0;

            if (hasEntriesInside)
                LoadFramesButtons();
        }

        /// <summary>
        /// Starts again from the original image. The undo list is kept, so undo can return to
        /// filtered states after a reset.
        /// </summary>
        private void ResetToOriginalRender()
        {
            _renderImageBitmap = new Bitmap(_originalBitmap);
            DrawToRenderImage(_renderImage: false);
            RenderImageButtons();
        }

        /// <summary>
        /// For every .jpg or .png file in the frame folder, builds a 75×75 thumbnail item whose
        /// click loads that frame. The extension test is case-sensitive, so ".JPG" files are
        /// skipped.
        /// </summary>
        private void LoadFramesButtons()
        {
            if (!Directory.Exists(_frameFolder))
                return;
            string[] files = Directory.GetFiles(_frameFolder);
            if (files.Length == 0)
                return;
            foreach (string fullFileName in files)
            {
                string extension = Path.GetExtension(fullFileName);
                if (extension != null && (extension.Equals(".jpg") || extension.Equals(".png")))
                {
                    var fileName = Path.GetFileName(fullFileName);
                    var bmp = new Bitmap(new Bitmap(fullFileName), 75, 75);

                    var btnItemframe = new ButtonItem(fileName) { Image = bmp };

                    btnItemframe.Click += btn_Add_Frames_Click;
                }
            }
        }



        private void btn_Add_Frames_Click(object sender, EventArgs e)
        {
            // The item's name is the file name it was built with, so the frame is read back from
            // the frame folder under that name.
            string fileName = ((ButtonItem)sender).Name;

            var image2 = new Bitmap(Path.Combine(_frameFolder, fileName));
            _frameBitmap = image2;
            _loadFrame = true;
            DrawToRenderImage(_renderImage: false);
        }

        /// <summary>
        /// Asks whether to save when the picture has not been saved since the last redraw. With
        /// keepOpen the form never closes and Cancel is not offered.
        /// </summary>
        private void CheckHasChangeDialog(bool keepOpen = false)
        {
            if (!hasChanged)
            {
                string message = RGLocalization.Localize.sYourProgressisnotsavedDoyyouWanttosaveitnow;
                string caption = RGLocalization.Localize.sRhinoGoldRenderStudioImageEditor;
                MessageBoxButtons buttons = keepOpen
                    ? MessageBoxButtons.YesNo
                    : MessageBoxButtons.YesNoCancel;
                // The default button is No (Button2), so pressing Enter does not start a save.
                DialogResult result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                switch (result)
                {
                    case DialogResult.Cancel:
                        return;

                    case DialogResult.Yes:
                        // SaveRenderImage sets hasChanged only when a file name was chosen, so
                        // cancelling the save dialog leaves the form open.
                        SaveRenderImage();
                        if (!keepOpen && hasChanged)
                            Close();
                        return;

                    case DialogResult.No:
                        // Marks the picture as handled so a later close check does not ask again.
                        hasChanged = true;
                        if (!keepOpen)
                            Close();
                        return;
                }
            }
            else if (!keepOpen)
            {
                Close();
            }
        }

        /// <summary>
        /// Refreshes the preview icons of the grayscale, sepia and negative buttons from the
        /// current render.
        /// </summary>
        private void RenderImageButtons()
        {
            if (_renderImageBitmap == null)
                return;

            // Each filter gets its own 50×50 copy so no preview works on another preview's output.
            var filterImage = new Bitmap(_renderImageBitmap, new Size(50, 50));
            var filterImage2 = new Bitmap(_renderImageBitmap, new Size(50, 50));
            var filterImage3 = new Bitmap(_renderImageBitmap, new Size(50, 50));
            GrayscaleButton.Image = ImageFunctions.ToGrayscale(filterImage);
            // Same tint values as the sepia button's filter in btn_Click, so the icon matches the
            // result.
            SepiaButton.Image = ImageFunctions.ColorEdit(filterImage2, 112, 66, 20);
            InvertButton.Image = ImageFunctions.Invertir(filterImage3);
        }

        /// <summary>
        /// Saves the composed picture when there is one, otherwise the plain render. It sets
        /// hasChanged even when the name's ending matches none of the formats.
        /// </summary>
        private void SaveRenderImage()
        {
            var fileDialog = new SaveFileDialog
            {
                Filter = "(*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.png)|*.png",
                Title = RGLocalization.Localize.sSaveanImageFile
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(fileDialog.FileName))
                {
                    string path = fileDialog.FileName;
                    if (_newRenderBitmap == null)
                    {
                        // The format follows the file's ending. The check ignores case, and a
                        // name with another ending is not written.
                        if (path.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase))
                            _renderImageBitmap.Save(path, ImageFormat.Jpeg);
                        if (path.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                            _renderImageBitmap.Save(path, ImageFormat.Bmp);
                        if (path.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
                            _renderImageBitmap.Save(path, ImageFormat.Png);
                    }
                    else
                    {
                        if (path.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase))
                            _newRenderBitmap.Save(path, ImageFormat.Jpeg);
                        if (path.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                            _newRenderBitmap.Save(path, ImageFormat.Bmp);
                        if (path.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
                            _newRenderBitmap.Save(path, ImageFormat.Png);
                    }

                    hasChanged = true;
                }
            }
        }

        /// <summary>
        /// Composes the frame and logo over _renderImageBitmap into a new bitmap and shows it. When
        /// _renderImage is true, the picture-box layout is left as it is and only the image is
        /// swapped; logo dragging does this on every mouse move.
        /// </summary>
        private void DrawToRenderImage(bool _renderImage = false)
        {
            hasChanged = false;

            if (!DialogIsLoaded)
                return;
            var newImage = new Bitmap(_renderImageBitmap);
            // AddFrame returns a new bitmap, so newImage is replaced by the framed result.
            if (_loadFrame && _frameBitmap != null)
                newImage = ImageFunctions.AddFrame(newImage, _frameBitmap);
            if (_logoIsSet)
            {
                if (LogoBitmap == null)
                    LogoBitmap = ImageResources.RhinoGoldLogo;
                if (LogoBitmap != null)
                {
                    // On the first logo draw the rectangle takes the logo's own size at the
                    // origin. Later draws scale it; for example, a 400×200 logo at 50% gives a
                    // 200×100 rectangle.
                    if (_imageRectangle.Height == 0 || _imageRectangle.Width == 0)
                    {
                        _imageRectangle.Location = new Point(0, 0);
                        _imageRectangle.Width = LogoBitmap.Width;
                        _imageRectangle.Height = LogoBitmap.Height;
                    }
                    else
                    {
                        double tran = System.Convert.ToDouble(scaleLogoPercent) / 100;
                        _imageRectangle.Width = System.Convert.ToInt32(LogoBitmap.Width * tran);
                        _imageRectangle.Height = System.Convert.ToInt32(LogoBitmap.Height * tran);
                    }
                    // Nothing is assigned from this call, so the logo has to be drawn into
                    // newImage itself, at _mousePosition.
                    ImageFunctions.AddLogo(newImage, _imageRectangle, LogoBitmap, _mousePosition);
                }
            }

            // The old picture is disposed only after the picture box holds the new one, so the box
            // never paints a disposed bitmap.
            var previousRender = _newRenderBitmap;
            _newRenderBitmap = newImage;
            switch (drawingStyle)
            {
                case DisplayMode2.ActualSize:
                    {
                        if (!_renderImage)
                        {
                            // AutoSize makes the picture box take the image's size, and the panel
                            // scrolls to reach the rest.
                            ImageBox.SizeMode = PictureBoxSizeMode.AutoSize;
                            ImageBox.BackgroundImage = null;
                            ImageBox.Size = ImageScrollPanel.Size;
                            ImageBox.BackgroundImageLayout = ImageLayout.None;
                            ImageScrollPanel.AutoScroll = true;
                        }
                        ImageBox.Image = newImage;
                        break;
                    }
                case DisplayMode2.FitToPanel:
                    {
                        if (!_renderImage)
                        {
                            // The image goes in as a zoomed background image, so it fits the box
                            // while keeping its aspect ratio.
                            ImageBox.Image = null;
                            ImageBox.SizeMode = PictureBoxSizeMode.Normal;
                            ImageBox.Location = new Point(0, 0);
                            ImageBox.Height = ImageScrollPanel.Height;
                            ImageBox.Width = ImageScrollPanel.Width;
                            ImageBox.BackgroundImageLayout = ImageLayout.Zoom;
                            ImageScrollPanel.AutoScroll = false;
                        }
                        ImageBox.BackgroundImage = newImage;
                        break;
                    }
            }
            if (previousRender != null && previousRender != newImage)
                previousRender.Dispose();
            // In FitToPanel the box equals the panel, so this is false there and panning is off.
            _scrollBarIsVisible = ImageBox.Width > ImageScrollPanel.Width || ImageBox.Height > ImageScrollPanel.Height;
            ImageBox.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CheckHasChangeDialog();
        }

        private string _frameFolder;

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRenderImage();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetToOriginalRender();
        }

        /// <summary>
        /// Restores the newest snapshot and removes it. The redraw reads _renderImageBitmap, so the
        /// assignment has to come first.
        /// </summary>
        private void zBtn_Undo_Click(object sender, EventArgs e)
        {
            if (undoBitmaps.Count > 0)
            {
                _renderImageBitmap = undoBitmaps[undoBitmaps.Count - 1];
                DrawToRenderImage(_renderImage: false);
                undoBitmaps.RemoveAt(undoBitmaps.Count - 1);
                RenderImageButtons();
            }
        }

        private void SaveUndo()
        {
            undoBitmaps.Add(new Bitmap(_renderImageBitmap));
        }

        /// <summary>
        /// Runs the tool button named by the sender's Name. Tint buttons raise the channel when
        /// clicked on the right half and lower it on the left half, by 1, or by 3 with Shift held.
        /// Contrast goes the other way: the left half adds 5 and the right half subtracts 5.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            int change = 1;
            // A snapshot is taken for every button here, including the logo and frame toggles that
            // leave the render unchanged.
            SaveUndo();
            if (Control.ModifierKeys == Keys.Shift)
            {
                change = 3;
            }
            // Cursor.Position is in screen coordinates; PointToClient turns it into a point on the
            // button, which is then compared with half the button's width.
            Point aPoint = Cursor.Position;

            var button = (ButtonX) sender;

            Point location = button.PointToClient(aPoint);

            Bitmap auxBitmap = null;

            switch (button.Name)
            {
                case "btnFilter_BrightnessPlus":
                    auxBitmap = ImageFunctions.AdjustBrightnessMatrix(_renderImageBitmap, 5);
                    break;

                case "btnFilter_BrightnessMinor":
                    auxBitmap = ImageFunctions.AdjustBrightnessMatrix(_renderImageBitmap, -5);
                    break;

                case "btnFilter_ContrastPlus":
                    auxBitmap = location.X < button.Width / 2 ? ImageFunctions.Contraster(_renderImageBitmap, 5) : ImageFunctions.Contraster(_renderImageBitmap, -5);
                    break;

                case "btnFilter_Red":
                    auxBitmap = location.X > button.Width / 2 ? ImageFunctions.ColorEdit(_renderImageBitmap, change, 0, 0) : ImageFunctions.ColorEdit(_renderImageBitmap, -change, 0, 0);
                    break;

                case "btnFilter_Green":
                    auxBitmap = location.X > button.Width / 2 ? ImageFunctions.ColorEdit(_renderImageBitmap, 0, change, 0) : ImageFunctions.ColorEdit(_renderImageBitmap, 0, -change, 0);
                    break;

                case "btnFilter_Blue":
                    auxBitmap = location.X > button.Width / 2 ? ImageFunctions.ColorEdit(_renderImageBitmap, 0, 0, change) : ImageFunctions.ColorEdit(_renderImageBitmap, 0, 0, -change);
                    break;

                case "btnFilter_Sepia":
                    auxBitmap = ImageFunctions.ColorEdit(_renderImageBitmap, 112, 66, 20);
                    break;

                case "btnFilter_Gray":
                    auxBitmap = ImageFunctions.ToGrayscale(_renderImageBitmap);
                    break;

                case "btnFilter_Negative":
                    auxBitmap = ImageFunctions.Invertir(_renderImageBitmap);
                    break;

                case "btnLogo_Add":
                    _logoIsSet = !_logoIsSet;
                    LogoButton.Checked = _logoIsSet;
                    break;

                case "btnFrames_Add":
                    _loadFrame = !_loadFrame;
                    break;

                case "btnFrames_Remove":
                    _loadFrame = !_loadFrame;
                    break;
            }
            // Toggle buttons leave auxBitmap null, so the render stays as it is and only the
            // redraw shows the change.
            if (auxBitmap != null)
                _renderImageBitmap = auxBitmap;
            RenderImageButtons();
            DrawToRenderImage(_renderImage: false);
        }

        private void zbtn_Red_MouseLeave(object sender, EventArgs e)
        {
            RedTintButton.Image = ImageResources.ICO_IMA_RED_NORMAL;
        }

        private void zbtn_Green_MouseLeave(object sender, EventArgs e)
        {
            GreenTintButton.Image = ImageResources.ICO_IMA_GREEN_NORMAL;
        }

        private void zbtn_Blue_MouseLeave(object sender, EventArgs e)
        {
            BlueTintButton.Image = ImageResources.ICO_IMA_BLUE_NORMAL;
        }

        /// <summary>
        /// Shows the left or right hover icon to match the half that a click would act on; the
        /// MouseLeave handlers restore the normal icon.
        /// </summary>
        private void zbtn_Red_MouseMove(object sender, MouseEventArgs e)
        {
            RedTintButton.Image = e.X <= RedTintButton.Width / 2 ? ImageResources.ICO_IMA_RED_LEFT : ImageResources.ICO_IMA_RED_RIGHT;
        }

        private void zbtn_Green_MouseMove(object sender, MouseEventArgs e)
        {
            GreenTintButton.Image = e.X <= GreenTintButton.Width / 2 ? ImageResources.ICO_IMA_GREEN_LEFT : ImageResources.ICO_IMA_GREEN_RIGHT;
        }

        private void zbtn_Blue_MouseMove(object sender, MouseEventArgs e)
        {
            BlueTintButton.Image = e.X <= BlueTintButton.Width / 2 ? ImageResources.ICO_IMA_BLUE_LEFT : ImageResources.ICO_IMA_BLUE_RIGHT;
        }

        private void btn_Clear_Frame_Click(object sender, EventArgs e)
        {
            if (_frameBitmap != null)
            {
                _frameBitmap.Dispose();
                _frameBitmap = null;
                _loadFrame = false;
            }
            DrawToRenderImage(_renderImage: false);
        }

        /// <summary>
        /// Copies the chosen file into the frame folder, reloads the frame list and uses the file
        /// as the frame. File.Copy without overwrite throws when a file with that name is already
        /// in the folder.
        /// </summary>
        private void btn_Define_Frame_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                Title = RGLocalization.Localize.sSelectaFrame,
                Filter = "(*.jpg)|*.jpg|(*.png)|*.png"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName;
                string shortName = Path.GetFileName(fileName);
                if (!Directory.Exists(_frameFolder))
                {
                    Directory.CreateDirectory(_frameFolder);
                }
                if (fileName != string.Empty)
                {
                    if (shortName != null) File.Copy(fileDialog.FileName, Path.Combine(_frameFolder, shortName));
                }
                LoadFramesButtons();
                if (fileName != null)
                {
                    var auxBitmap = new Bitmap(fileName);
                    _frameBitmap = auxBitmap;
                    _loadFrame = true;
                    DrawToRenderImage(_renderImage: false);
                }
            }
        }

        /// <summary>
        /// Wired to the picture box's double-click; switches between fit-to-panel and actual-size
        /// display.
        /// </summary>
        private void btnChangeTiles(object sender, EventArgs e)
        {
            drawingStyle = drawingStyle == DisplayMode2.FitToPanel
                ? DisplayMode2.ActualSize
                : DisplayMode2.FitToPanel;
            DrawToRenderImage(_renderImage: false);
        }

        private void zbtn_Contrast_MouseMove(object sender, MouseEventArgs e)
        {
            ContrastButton.Image = e.X > ContrastButton.Width / 2 ? ImageResources.ICO_IMA_CONTRAST_RIGHT : ImageResources.ICO_IMA_CONTRAST_LEFT;
        }

        private void zbtn_Contrast_MouseLeave(object sender, EventArgs e)
        {
            ContrastButton.Image = ImageResources.ICO_IMA_CONTRAST;
        }

        /// <summary>
        /// Loads a PNG as the logo, switches the logo on at the top-left corner, and stores the
        /// path in the plug-in settings so FormLoad picks it up next time.
        /// </summary>
        private void zbtn_Open_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                RestoreDirectory = true,
                Title = RGLocalization.Localize.sPleaseSelectaLogo,
                Filter = "(*.png)|*.png"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var auxbitmap = new Bitmap(fileDialog.FileName);
                LogoBitmap = new Bitmap(auxbitmap);
                auxbitmap.Dispose();
                _logoIsSet = true;
                logoPath = fileDialog.FileName;
                _mousePosition = new Point(0, 0);
                RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath = logoPath;
                DrawToRenderImage(_renderImage: false);
            }
        }

        /// <summary>
        /// Clears the stored logo path and turns the logo off, so the redraw shows no logo.
        /// </summary>
        private void zbtn_del_icon_1_Click(object sender, EventArgs e)
        {
            logoPath = string.Empty;
            RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath = string.Empty;
            _logoIsSet = false;
            if (LogoBitmap != null)
            {
                LogoBitmap.Dispose();
            }
            LogoBitmap = null;
            DrawToRenderImage(_renderImage: false);
        }

        private void ImageEditorDlg_Resize(object sender, EventArgs e)
        {
            DrawToRenderImage(_renderImage: false);
        }

        private void renderImage_MouseEnter(object sender, EventArgs e)
        { }

        /// <summary>
        /// Updates the hand cursor when the pointer is over the logo, moves the logo while it is
        /// dragged, and pans the scroll panel when the image is larger than the panel.
        /// </summary>
        private void renderImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (LogoBitmap != null && _logoIsSet)
            {
                int newWidth;
                int newHeigth;
                int stepY = 0;
                int stepX = 0;
                double percentage = 1.0;
                if (drawingStyle == DisplayMode2.FitToPanel)
                {
                    double increment_X;
                    double renderToPictureRelation;

                    double imageRelation = (double)_renderImageBitmap.Width / _renderImageBitmap.Height;
                    double pictureRelation = (double)ImageBox.Width / ImageBox.Height;
                    // The image is wider than the box in proportion, so width fills the box and
                    // equal bands appear above and below. For example, a 2000×1000 image in a
                    // 600×500 box gives a scale of 0.3, a height of 300 and stepY = (500−300)/2 =
                    // 100.
                    if (imageRelation > pictureRelation)
                    {
                        newWidth = ImageBox.Width;
                        percentage = (double)ImageBox.Width / _newRenderBitmap.Width;
                        increment_X = _newRenderBitmap.Height * percentage;
                        renderToPictureRelation = (double)ImageBox.Height;
                        newHeigth = Convert.ToInt32(Math.Round(increment_X));
                        stepY = Convert.ToInt32(Math.Round((renderToPictureRelation - newHeigth) / 2));
                    }
                    else
                    {
                        newHeigth = ImageBox.Height;
                        percentage = (double)ImageBox.Height / _newRenderBitmap.Height;
                        increment_X = (double)_newRenderBitmap.Width * percentage;
                        renderToPictureRelation = (double)ImageBox.Width;
                        newWidth = Convert.ToInt32(Math.Round(increment_X));
                        stepX = Convert.ToInt32(Math.Round((renderToPictureRelation - newWidth) / 2));
                    }
                }
                else
                {
                    // At actual size one image pixel is one box pixel, so the scale stays 1 and
                    // there is no offset.
                    newWidth = _renderImageBitmap.Width;
                    newHeigth = _renderImageBitmap.Height;
                }

                double mPosX = _mousePosition.X * percentage;
                var mPosY = _mousePosition.Y * percentage;

                double logoWidth = _imageRectangle.Width * percentage;
                double logoHeigth = _imageRectangle.Height * percentage;

                double logoPos_X_Min = mPosX + stepX;
                double logoPos_X_Max = logoPos_X_Min + logoWidth;

                double logoPos_Y_Min = mPosY + stepY;
                double logoPos_Y_Max = logoPos_Y_Min + logoHeigth;

                // Strict comparisons, so a pointer exactly on the logo's edge counts as outside
                // it.
                if (e.X > logoPos_X_Min && e.X < (logoPos_X_Max))
                {
                    if (e.Y > logoPos_Y_Min && e.Y < (logoPos_Y_Max))
                    {
                        _stayInPanel = true;
                        Cursor = Cursors.Hand;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        _stayInPanel = false;
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    _stayInPanel = false;
                }

                if (_mouseIsPressed)
                {
                    double cursorDif_X = Convert.ToDouble(_dragStartPoint.X - e.X);
                    double cursorDif_Y = Convert.ToDouble(_dragStartPoint.Y - e.Y);

                    // The drag is turned into a fraction of the displayed size and then into
                    // render pixels. For example, a 30-pixel drag to the right over a
                    // 600-pixel-wide display of a 2000-pixel render gives −0.05, then −100, so X
                    // grows by 100.
                    double cursorPrcDif_X = cursorDif_X / Convert.ToDouble(newWidth);
                    double cursorPrcDif_Y = cursorDif_Y / Convert.ToDouble(newHeigth);

                    int cDifRealCoordinate_X = Convert.ToInt32(Math.Round(Convert.ToDouble(_renderImageBitmap.Width) * cursorPrcDif_X, 0));
                    int cDifReaCoordinate_Y = Convert.ToInt32(Math.Round(Convert.ToDouble(_renderImageBitmap.Height) * cursorPrcDif_Y, 0));

                    _mousePosition.X = _pictureFirstCoordinate.X - cDifRealCoordinate_X;
                    _mousePosition.Y = _pictureFirstCoordinate.Y - cDifReaCoordinate_Y;

                    DrawToRenderImage(_renderImage: true);
                }
            }
            // Panning needs the left button, no logo drag in progress, and an image larger than
            // the panel.
            if (e.Button != MouseButtons.Left || _mouseIsPressed || !_scrollBarIsVisible)
                return;

            int panelWidth = start_point.X - e.X;
            int panelHeigth = start_point.Y - e.Y;

            // AutoScrollPosition reads back negative offsets but takes positive ones when set, so
            // subtracting the current value adds the scroll amount already applied.
            ImageScrollPanel.AutoScrollPosition = new Point(panelWidth - ImageScrollPanel.AutoScrollPosition.X, panelHeigth - ImageScrollPanel.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Shows the login dialog and passes its OAuth result on, which is null when the user
        /// closes the dialog without signing in.
        /// </summary>
        private void btn_facebook_share_Click(object sender, EventArgs e)
        {
            var new_facebook_login = new Kernel.FacebookTools.FacebookLoginDialog(FacebookAppId, FacebookExtendedPermissions);
            DialogResult dialogResult = new_facebook_login.ShowDialog();
            facebookLogin_DialogShown(new_facebook_login.FacebookOAuthResult);
        }

        /// <summary>  
        /// When Facebook Login Dialog Shown.  
        /// </summary>  
        /// <param name="oAuthResult">The o authentication result.</param>  
        private void facebookLogin_DialogShown(FacebookOAuthResult oAuthResult)
        {
            if (oAuthResult == null)
            {
                return;
            }

            if (oAuthResult.IsSuccess)
            {
                // The composed picture is written to a uniquely named JPEG in the temp folder, and
                // its bytes become the upload.
                string fileName = Guid.NewGuid() + ".jpg";
                string tempPath = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathTempFolder, fileName);
                _newRenderBitmap.Save(tempPath, ImageFormat.Jpeg);

                byte[] image = File.ReadAllBytes(tempPath);
                var fb = new FacebookClient(oAuthResult.AccessToken);
                fb.PostCompleted += (o, args) =>
                {
                    DialogResult result = MessageBox.Show(args.Error == null ? RGLocalization.Localize.sPicture_posted_to_wall_successfully : args.Error.Message);
                };

                dynamic parameters = new System.Dynamic.ExpandoObject();
                parameters.description = string.Empty;
                parameters.privacy = "{\"value\":\"EVERYONE\"}";

                var media = new FacebookMediaObject
                {
                    FileName = Path.GetFileName(tempPath),
                    ContentType = "image/jpeg",
                }.SetValue(image);
                parameters.source = media;

                // The returned task is not awaited, so this returns at once; the PostCompleted
                // handler attached above is where a result message is shown.
                fb.PostTaskAsync(parameters);
            }
            else
            {
                DialogResult ok = MessageBox.Show(oAuthResult.ErrorDescription);
            }
        }

        /// <summary>
        /// The slider runs from 10 to 200; its value becomes the logo scale for the next draw.
        /// </summary>
        private void scale_LogoSizeChanged(object sender, EventArgs e)
        {
            scaleLogoPercent = ScaleSlider.Value;

            DrawToRenderImage(_renderImage: false);
        }

        #endregion UI Events

        private void renderImage_MouseLeave(object sender, EventArgs e)
        { }

        /// <summary>
        /// A press over the logo starts a drag from the logo's current position; otherwise, when
        /// the image can scroll, it marks where a pan starts.
        /// </summary>
        private void renderImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (_stayInPanel)
            {
                _dragStartPoint = e.Location;
                _pictureFirstCoordinate = new Point(_mousePosition.X, _mousePosition.Y);
                _mouseIsPressed = true;
            }
            else if (_scrollBarIsVisible)
            {
                start_point = new Point(e.X, e.Y);
            }
        }

        private void renderImage_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseIsPressed = false;
        }

        /// <summary>
        /// Releases the component container; the editor's bitmaps are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. btn_Click tells the tool
        /// buttons apart by their Name strings, so changing a Name here disconnects that button's
        /// action.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageEditorDlg));
            this.MainPanel = new PanelEx();
            this.ImageScrollPanel = new System.Windows.Forms.Panel();
            this.ImageBox = new PictureBox();
            this.ToolPanel = new PanelEx();
            this.FacebookButton = new ButtonX();
            this.UndoButton = new ButtonX();
            this.ResetButton = new ButtonX();
            this.SaveButton = new ButtonX();
            this.CloseButton = new ButtonX();
            this.GreenTintButton = new ButtonX();
            this.BlueTintButton = new ButtonX();
            this.RedTintButton = new ButtonX();
            this.ContrastButton = new ButtonX();
            this.BrightnessDownButton = new ButtonX();
            this.BrightnessUpButton = new ButtonX();
            this.LogoButton = new ButtonX();
            this.LogoMenu = new ItemContainer();
            this.LoadLogoContainer = new ItemContainer();
            this.LoadLogoItem = new ButtonItem();
            this.RemoveLogoContainer = new ItemContainer();
            this.RemoveLogoItem = new ButtonItem();
            this.ScaleContainer = new ItemContainer();
            this.ScaleSlider = new SliderItem();
            this.InvertButton = new ButtonX();
            this.SepiaButton = new ButtonX();
            this.GrayscaleButton = new ButtonX();
            this.MainPanel.SuspendLayout();
            this.ImageScrollPanel.SuspendLayout();
            ((ISupportInitialize)this.ImageBox).BeginInit();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.CanvasColor = SystemColors.Control;
            this.MainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.MainPanel.Controls.Add(this.ImageScrollPanel);
            this.MainPanel.Controls.Add(this.ToolPanel);
            this.MainPanel.DisabledBackColor = Color.Empty;
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(881, 538);
            this.MainPanel.Style.Alignment = StringAlignment.Center;
            this.MainPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.MainPanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.MainPanel.Style.Border = eBorderType.SingleLine;
            this.MainPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.MainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.MainPanel.Style.GradientAngle = 90;
            this.MainPanel.TabIndex = 6;
            // 
            // ImageScrollPanel
            // 
            this.ImageScrollPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ImageScrollPanel.AutoScroll = true;
            this.ImageScrollPanel.BackColor = Color.DimGray;
            this.ImageScrollPanel.BackgroundImage = (Image)resources.GetObject("ImageScrollPanel.BackgroundImage");
            this.ImageScrollPanel.Controls.Add(this.ImageBox);
            this.ImageScrollPanel.Location = new Point(12, 12);
            this.ImageScrollPanel.Name = "ImageScrollPanel";
            this.ImageScrollPanel.Size = new Size(655, 514);
            this.ImageScrollPanel.TabIndex = 19;
            // 
            // ImageBox
            // 
            this.ImageBox.BackColor = Color.Transparent;
            this.ImageBox.Location = new Point(3, 0);
            this.ImageBox.Name = "ImageBox";
            this.ImageBox.Size = new Size(100, 100);
            this.ImageBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ImageBox.TabIndex = 2;
            this.ImageBox.TabStop = false;
            this.ImageBox.DoubleClick += new EventHandler(this.btnChangeTiles);
            this.ImageBox.MouseDown += new MouseEventHandler(this.renderImage_MouseDown);
            this.ImageBox.MouseEnter += new EventHandler(this.renderImage_MouseEnter);
            this.ImageBox.MouseLeave += new EventHandler(this.renderImage_MouseLeave);
            this.ImageBox.MouseMove += new MouseEventHandler(this.renderImage_MouseMove);
            this.ImageBox.MouseUp += new MouseEventHandler(this.renderImage_MouseUp);
            // 
            // ToolPanel
            // 
            this.ToolPanel.CanvasColor = SystemColors.Control;
            this.ToolPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.ToolPanel.Controls.Add(this.FacebookButton);
            this.ToolPanel.Controls.Add(this.UndoButton);
            this.ToolPanel.Controls.Add(this.ResetButton);
            this.ToolPanel.Controls.Add(this.SaveButton);
            this.ToolPanel.Controls.Add(this.CloseButton);
            this.ToolPanel.Controls.Add(this.GreenTintButton);
            this.ToolPanel.Controls.Add(this.BlueTintButton);
            this.ToolPanel.Controls.Add(this.RedTintButton);
            this.ToolPanel.Controls.Add(this.ContrastButton);
            this.ToolPanel.Controls.Add(this.BrightnessDownButton);
            this.ToolPanel.Controls.Add(this.BrightnessUpButton);
            this.ToolPanel.Controls.Add(this.LogoButton);
            this.ToolPanel.Controls.Add(this.InvertButton);
            this.ToolPanel.Controls.Add(this.SepiaButton);
            this.ToolPanel.Controls.Add(this.GrayscaleButton);
            this.ToolPanel.DisabledBackColor = Color.Empty;
            this.ToolPanel.Dock = DockStyle.Right;
            this.ToolPanel.Location = new Point(673, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new Size(208, 538);
            this.ToolPanel.Style.Alignment = StringAlignment.Center;
            this.ToolPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.ToolPanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.ToolPanel.Style.Border = eBorderType.SingleLine;
            this.ToolPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.ToolPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.ToolPanel.Style.GradientAngle = 90;
            this.ToolPanel.TabIndex = 18;
            // 
            // FacebookButton
            // 
            this.FacebookButton.AccessibleRole = AccessibleRole.PushButton;
            this.FacebookButton.ColorTable = eButtonColor.Flat;
            this.FacebookButton.FocusCuesEnabled = false;
            this.FacebookButton.HotTrackingStyle = eHotTrackingStyle.Image;
            this.FacebookButton.Image = (Image)resources.GetObject("FacebookButton.Image");
            this.FacebookButton.Location = new Point(131, 280);
            this.FacebookButton.Name = "FacebookButton";
            this.FacebookButton.Shape = new RoundRectangleShapeDescriptor();
            this.FacebookButton.Size = new Size(60, 60);
            this.FacebookButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.FacebookButton.TabIndex = 40;
            this.FacebookButton.Visible = false;
            this.FacebookButton.Click += new EventHandler(this.btn_facebook_share_Click);
            // 
            // UndoButton
            // 
            this.UndoButton.AccessibleRole = AccessibleRole.PushButton;
            this.UndoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UndoButton.ColorTable = eButtonColor.Blue;
            this.UndoButton.FocusCuesEnabled = false;
            this.UndoButton.Image = (Image)resources.GetObject("UndoButton.Image");
            this.UndoButton.ImageFixedSize = new Size(32, 32);
            this.UndoButton.Location = new Point(156, 485);
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new Size(41, 41);
            this.UndoButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.UndoButton.TabIndex = 39;
            this.UndoButton.Click += new EventHandler(this.zBtn_Undo_Click);
            // 
            // ResetButton
            // 
            this.ResetButton.AccessibleRole = AccessibleRole.PushButton;
            this.ResetButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ResetButton.ColorTable = eButtonColor.Blue;
            this.ResetButton.FocusCuesEnabled = false;
            this.ResetButton.Image = (Image)resources.GetObject("ResetButton.Image");
            this.ResetButton.ImageFixedSize = new Size(32, 32);
            this.ResetButton.Location = new Point(107, 485);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new Size(41, 41);
            this.ResetButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ResetButton.TabIndex = 38;
            this.ResetButton.Click += new EventHandler(this.btnReset_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.AccessibleRole = AccessibleRole.PushButton;
            this.SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SaveButton.ColorTable = eButtonColor.Blue;
            this.SaveButton.FocusCuesEnabled = false;
            this.SaveButton.Image = (Image)resources.GetObject("SaveButton.Image");
            this.SaveButton.ImageFixedSize = new Size(32, 32);
            this.SaveButton.Location = new Point(58, 485);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new Size(41, 41);
            this.SaveButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.SaveButton.TabIndex = 37;
            this.SaveButton.Click += new EventHandler(this.btnSave_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.AccessibleRole = AccessibleRole.PushButton;
            this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CloseButton.ColorTable = eButtonColor.Blue;
            this.CloseButton.FocusCuesEnabled = false;
            this.CloseButton.Image = (Image)resources.GetObject("CloseButton.Image");
            this.CloseButton.ImageFixedSize = new Size(32, 32);
            this.CloseButton.Location = new Point(9, 485);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(41, 41);
            this.CloseButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CloseButton.TabIndex = 36;
            this.CloseButton.Click += new EventHandler(this.btnClose_Click);
            // 
            // GreenTintButton
            // 
            this.GreenTintButton.AccessibleRole = AccessibleRole.PushButton;
            this.GreenTintButton.ColorTable = eButtonColor.Flat;
            this.GreenTintButton.FocusCuesEnabled = false;
            this.GreenTintButton.HotTrackingStyle = eHotTrackingStyle.Image;
            this.GreenTintButton.Image = (Image)resources.GetObject("GreenTintButton.Image");
            this.GreenTintButton.Location = new Point(73, 77);
            this.GreenTintButton.Name = "btnFilter_Green";
            this.GreenTintButton.Shape = new RoundRectangleShapeDescriptor();
            this.GreenTintButton.Size = new Size(60, 60);
            this.GreenTintButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.GreenTintButton.TabIndex = 35;
            this.GreenTintButton.Click += new EventHandler(this.btn_Click);
            this.GreenTintButton.MouseLeave += new EventHandler(this.zbtn_Green_MouseLeave);
            this.GreenTintButton.MouseMove += new MouseEventHandler(this.zbtn_Green_MouseMove);
            // 
            // BlueTintButton
            // 
            this.BlueTintButton.AccessibleRole = AccessibleRole.PushButton;
            this.BlueTintButton.ColorTable = eButtonColor.Flat;
            this.BlueTintButton.FocusCuesEnabled = false;
            this.BlueTintButton.HotTrackingStyle = eHotTrackingStyle.Image;
            this.BlueTintButton.Image = (Image)resources.GetObject("BlueTintButton.Image");
            this.BlueTintButton.Location = new Point(137, 77);
            this.BlueTintButton.Name = "btnFilter_Blue";
            this.BlueTintButton.Shape = new RoundRectangleShapeDescriptor();
            this.BlueTintButton.Size = new Size(60, 60);
            this.BlueTintButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.BlueTintButton.TabIndex = 34;
            this.BlueTintButton.Click += new EventHandler(this.btn_Click);
            this.BlueTintButton.MouseLeave += new EventHandler(this.zbtn_Blue_MouseLeave);
            this.BlueTintButton.MouseMove += new MouseEventHandler(this.zbtn_Blue_MouseMove);
            // 
            // RedTintButton
            // 
            this.RedTintButton.AccessibleRole = AccessibleRole.PushButton;
            this.RedTintButton.ColorTable = eButtonColor.Flat;
            this.RedTintButton.FocusCuesEnabled = false;
            this.RedTintButton.HotTrackingStyle = eHotTrackingStyle.Image;
            this.RedTintButton.Image = (Image)resources.GetObject("RedTintButton.Image");
            this.RedTintButton.Location = new Point(9, 77);
            this.RedTintButton.Name = "btnFilter_Red";
            this.RedTintButton.Shape = new RoundRectangleShapeDescriptor();
            this.RedTintButton.Size = new Size(60, 60);
            this.RedTintButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.RedTintButton.TabIndex = 33;
            this.RedTintButton.Click += new EventHandler(this.btn_Click);
            this.RedTintButton.MouseLeave += new EventHandler(this.zbtn_Red_MouseLeave);
            this.RedTintButton.MouseMove += new MouseEventHandler(this.zbtn_Red_MouseMove);
            // 
            // ContrastButton
            // 
            this.ContrastButton.AccessibleRole = AccessibleRole.PushButton;
            this.ContrastButton.ColorTable = eButtonColor.Flat;
            this.ContrastButton.FocusCuesEnabled = false;
            this.ContrastButton.HotTrackingStyle = eHotTrackingStyle.Image;
            this.ContrastButton.Image = (Image)resources.GetObject("ContrastButton.Image");
            this.ContrastButton.Location = new Point(137, 12);
            this.ContrastButton.Name = "btnFilter_ContrastPlus";
            this.ContrastButton.Size = new Size(60, 60);
            this.ContrastButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ContrastButton.TabIndex = 32;
            this.ContrastButton.Click += new EventHandler(this.btn_Click);
            this.ContrastButton.MouseLeave += new EventHandler(this.zbtn_Contrast_MouseLeave);
            this.ContrastButton.MouseMove += new MouseEventHandler(this.zbtn_Contrast_MouseMove);
            // 
            // BrightnessDownButton
            // 
            this.BrightnessDownButton.AccessibleRole = AccessibleRole.PushButton;
            this.BrightnessDownButton.ColorTable = eButtonColor.Flat;
            this.BrightnessDownButton.FocusCuesEnabled = false;
            this.BrightnessDownButton.Image = (Image)resources.GetObject("BrightnessDownButton.Image");
            this.BrightnessDownButton.Location = new Point(73, 12);
            this.BrightnessDownButton.Name = "btnFilter_BrightnessMinor";
            this.BrightnessDownButton.Shape = new RoundRectangleShapeDescriptor(18);
            this.BrightnessDownButton.Size = new Size(60, 60);
            this.BrightnessDownButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.BrightnessDownButton.TabIndex = 31;
            this.BrightnessDownButton.Click += new EventHandler(this.btn_Click);
            // 
            // BrightnessUpButton
            // 
            this.BrightnessUpButton.AccessibleRole = AccessibleRole.PushButton;
            this.BrightnessUpButton.ColorTable = eButtonColor.Flat;
            this.BrightnessUpButton.FocusCuesEnabled = false;
            this.BrightnessUpButton.Image = (Image)resources.GetObject("BrightnessUpButton.Image");
            this.BrightnessUpButton.Location = new Point(9, 12);
            this.BrightnessUpButton.Name = "btnFilter_BrightnessPlus";
            this.BrightnessUpButton.Shape = new RoundRectangleShapeDescriptor(12);
            this.BrightnessUpButton.Size = new Size(60, 60);
            this.BrightnessUpButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.BrightnessUpButton.TabIndex = 30;
            this.BrightnessUpButton.Click += new EventHandler(this.btn_Click);
            // 
            // LogoButton
            // 
            this.LogoButton.AccessibleRole = AccessibleRole.PushButton;
            this.LogoButton.ColorTable = eButtonColor.Blue;
            this.LogoButton.FocusCuesEnabled = false;
            this.LogoButton.Image = (Image)resources.GetObject("LogoButton.Image");
            this.LogoButton.ImageFixedSize = new Size(50, 50);
            this.LogoButton.Location = new Point(9, 214);
            this.LogoButton.Name = "btnLogo_Add";
            this.LogoButton.Shape = new RoundRectangleShapeDescriptor();
            this.LogoButton.Size = new Size(60, 60);
            this.LogoButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.LogoButton.SubItems.AddRange(new BaseItem[] { this.LogoMenu, this.ScaleContainer });
            this.LogoButton.TabIndex = 25;
            this.LogoButton.Click += new EventHandler(this.btn_Click);
            // 
            // LogoMenu
            // 
            this.LogoMenu.BackgroundStyle.CornerType = eCornerType.Square;
            this.LogoMenu.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            this.LogoMenu.Name = "LogoMenu";
            this.LogoMenu.SubItems.AddRange(new BaseItem[] { this.LoadLogoContainer, this.RemoveLogoContainer });
            this.LogoMenu.TitleStyle.CornerType = eCornerType.Square;
            // 
            // LoadLogoContainer
            // 
            this.LoadLogoContainer.BackgroundStyle.CornerType = eCornerType.Square;
            this.LoadLogoContainer.FixedSize = new Size(100, 0);
            this.LoadLogoContainer.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            this.LoadLogoContainer.Name = "LoadLogoContainer";
            this.LoadLogoContainer.SubItems.AddRange(new BaseItem[] { this.LoadLogoItem });
            this.LoadLogoContainer.TitleStyle.CornerType = eCornerType.Square;
            // 
            // LoadLogoItem
            // 
            this.LoadLogoItem.Image = (Image)resources.GetObject("LoadLogoItem.Image");
            this.LoadLogoItem.ItemAlignment = eItemAlignment.Far;
            this.LoadLogoItem.Name = "LoadLogoItem";
            this.LoadLogoItem.RibbonWordWrap = false;
            this.LoadLogoItem.Text = "Logo";
            this.LoadLogoItem.Click += new EventHandler(this.zbtn_Open_Click);
            // 
            // RemoveLogoContainer
            // 
            this.RemoveLogoContainer.BackgroundStyle.CornerType = eCornerType.Square;
            this.RemoveLogoContainer.FixedSize = new Size(100, 0);
            this.RemoveLogoContainer.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            this.RemoveLogoContainer.Name = "RemoveLogoContainer";
            this.RemoveLogoContainer.ResizeItemsToFit = false;
            this.RemoveLogoContainer.SubItems.AddRange(new BaseItem[] { this.RemoveLogoItem });
            this.RemoveLogoContainer.TitleStyle.CornerType = eCornerType.Square;
            // 
            // RemoveLogoItem
            // 
            this.RemoveLogoItem.Image = (Image)resources.GetObject("RemoveLogoItem.Image");
            this.RemoveLogoItem.ItemAlignment = eItemAlignment.Far;
            this.RemoveLogoItem.Name = "RemoveLogoItem";
            this.RemoveLogoItem.RibbonWordWrap = false;
            this.RemoveLogoItem.Text = "Logo";
            this.RemoveLogoItem.Click += new EventHandler(this.zbtn_del_icon_1_Click);
            // 
            // ScaleContainer
            // 
            this.ScaleContainer.BackgroundStyle.CornerType = eCornerType.Square;
            this.ScaleContainer.Name = "ScaleContainer";
            this.ScaleContainer.SubItems.AddRange(new BaseItem[] { this.ScaleSlider });
            this.ScaleContainer.TitleStyle.CornerType = eCornerType.Square;
            // 
            // ScaleSlider
            // 
            this.ScaleSlider.LabelWidth = 40;
            this.ScaleSlider.Maximum = 200;
            this.ScaleSlider.Minimum = 10;
            this.ScaleSlider.Name = "ScaleSlider";
            this.ScaleSlider.Text = "Size";
            this.ScaleSlider.Value = 100;
            this.ScaleSlider.Width = 170;
            this.ScaleSlider.ValueChanged += new EventHandler(this.scale_LogoSizeChanged);
            // 
            // InvertButton
            // 
            this.InvertButton.AccessibleRole = AccessibleRole.PushButton;
            this.InvertButton.ColorTable = eButtonColor.Flat;
            this.InvertButton.FocusCuesEnabled = false;
            this.InvertButton.Location = new Point(137, 150);
            this.InvertButton.Name = "btnFilter_Negative";
            this.InvertButton.Shape = new RoundRectangleShapeDescriptor();
            this.InvertButton.Size = new Size(60, 60);
            this.InvertButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.InvertButton.TabIndex = 17;
            this.InvertButton.Click += new EventHandler(this.btn_Click);
            // 
            // SepiaButton
            // 
            this.SepiaButton.AccessibleRole = AccessibleRole.PushButton;
            this.SepiaButton.ColorTable = eButtonColor.Flat;
            this.SepiaButton.FocusCuesEnabled = false;
            this.SepiaButton.ImageFixedSize = new Size(50, 50);
            this.SepiaButton.Location = new Point(9, 150);
            this.SepiaButton.Name = "btnFilter_Sepia";
            this.SepiaButton.Size = new Size(60, 60);
            this.SepiaButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.SepiaButton.TabIndex = 15;
            this.SepiaButton.Click += new EventHandler(this.btn_Click);
            // 
            // GrayscaleButton
            // 
            this.GrayscaleButton.AccessibleRole = AccessibleRole.PushButton;
            this.GrayscaleButton.ColorTable = eButtonColor.Flat;
            this.GrayscaleButton.FocusCuesEnabled = false;
            this.GrayscaleButton.Location = new Point(73, 150);
            this.GrayscaleButton.Name = "btnFilter_Gray";
            this.GrayscaleButton.Shape = new RoundRectangleShapeDescriptor();
            this.GrayscaleButton.Size = new Size(60, 60);
            this.GrayscaleButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.GrayscaleButton.TabIndex = 14;
            this.GrayscaleButton.Click += new EventHandler(this.btn_Click);
            // 
            // ImageEditorDlg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(881, 538);
            this.Controls.Add(this.MainPanel);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(430, 430);
            this.Name = "ImageEditorDlg";
            this.Text = "ImageEditorDlg";
            this.Load += new EventHandler(this.FormLoad);
            this.Resize += new EventHandler(this.ImageEditorDlg_Resize);
            this.MainPanel.ResumeLayout(false);
            this.ImageScrollPanel.ResumeLayout(false);
            this.ImageScrollPanel.PerformLayout();
            ((ISupportInitialize)this.ImageBox).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
