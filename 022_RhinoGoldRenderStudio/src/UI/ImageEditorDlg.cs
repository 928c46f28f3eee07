/*
 * Runs an image editing dialog. A bitmap loaded from a path becomes the untouched original, and a
 * working copy is changed by brightness, contrast, color, grayscale, sepia and invert effects;
 * each effect first pushes the previous copy onto an undo list. ProcessImages is the single render
 * path: it combines the working copy with an optional frame and a movable, scalable logo into a
 * preview bitmap, then shows it either at actual size with scroll panning or zoomed to fit. The
 * preview box's mouse handlers map screen points back to image pixels so the logo can be
 * hit-tested and dragged. The preview can be saved as JPEG, BMP or PNG or posted through the
 * Facebook client, frames are kept in a user folder, and the logo path is stored in the plug-in
 * settings.
 */
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.FacebookTools;
using DevComponents.DotNetBar;
using EmbeddedStrings;
using Facebook;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RGLocalization;

namespace RhinoGoldRenderStudio.UI
{
    public class ImageEditorDlg : Form
    {
        #region Properties
        /// <summary>
        /// Application id passed to FacebookLoginDialog together with _permissions.
        /// </summary>
        private const string AppIdA = "YOUR_FACEBOOK_APP_ID";//Your App Id
        /// <summary>
        /// Shared message for every way the path constructor can fail, so callers only need to
        /// catch InvalidOperationException.
        /// </summary>
        private const string emptyCtorMsg = "The image could not be loaded.";
        /// <summary>
        /// Logo drawn over the preview while _haveLogo is set. The dialog owns it: choosing a new
        /// logo replaces it, and removing the logo disposes it.
        /// </summary>
        public Bitmap LogoBitmap;
        private readonly string[] _permissions = { "user_about_me", "publish_actions" };
        /// <summary>
        /// Set in FrmEditor_Load. ProcessImages does nothing while this is false, so Resize or
        /// slider events raised before Load do not touch the still-null images.
        /// </summary>
        public bool DialogIsLoaded ;
        /// <summary>
        /// Pristine source image. Reset copies it back into _imgActual, and the finalizer disposes
        /// it.
        /// </summary>
        private Bitmap _imgOriginal;
        private string _imgLogoPath;
        private ViewMode _viewMode;
        /// <summary>
        /// Working image that effects replace and undo restores. The frame and logo are never baked
        /// into it; they are only added to _preview.
        /// </summary>
        private Bitmap _imgActual;
        private Bitmap _imgFrame;
        /// <summary>
        /// True once the current preview has been saved or the user declined to save. ProcessImages
        /// sets it back to false, and SaveImage asks the user only while it is false.
        /// </summary>
        private bool _isModified, _frameIsActive;
        /// <summary>
        /// Logo size in image pixels. A zero width or height means it has not been sized yet, and
        /// ProcessImages then takes the logo's native size.
        /// </summary>
        private Rectangle _rectLogo;
        /// <summary>
        /// Logo scale in percent, taken from zoomSlider. The designer limits the slider to 10–200.
        /// </summary>
        private int _thumbnailScale;
        private bool _haveLogo, _isMoving;
        /// <summary>
        /// _loc is the logo's top-left corner in image pixels. _oldPoint is the mouse-down point in
        /// preview box coordinates, and _newPoint is _loc at the moment of that press.
        /// </summary>
        private Point _loc, _oldPoint, _newPoint;
        /// <summary>
        /// Undo stack of working-image copies; the last entry is the most recent.
        /// </summary>
        private readonly List<Bitmap> _imagenesGuardar = new List<Bitmap>();
        /// <summary>
        /// Composited image currently on screen, owned by the dialog. ProcessImages disposes the
        /// previous one only after the new one is displayed.
        /// </summary>
        private Bitmap _preview;
        /// <summary>
        /// Mouse-down point used as the anchor while panning.
        /// </summary>
        private Point _autoScrollPosition;
        /// <summary>
        /// True when the preview box is larger than canvasPanel in either direction, which is the
        /// only case where a left-drag scrolls.
        /// </summary>
        private bool _isPanning;
        private string _frameFolder;
        /// <summary>
        /// True while the cursor is over the drawn logo, set by the hit test in
        /// picboxMainImage_MouseMove. MouseDown uses it to choose between dragging the logo and
        /// panning.
        /// </summary>
        private bool _isMouseLeftDown = false;
        #endregion

        /// <summary>
        /// How the preview is shown: Actual is one image pixel per screen pixel with scrollbars;
        /// FitToWindow zooms the image into the canvas.
        /// </summary>
        private enum ViewMode
        {
            Actual = 0,
            FitToWindow = 1
        }

        #region Constructors
        public ImageEditorDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the image at path and keeps a copy in _imgOriginal. An empty path, a missing file
        /// or data that is not an image all raise InvalidOperationException. FrmEditor_Load copies
        /// _imgOriginal, so the dialog needs this constructor before it is shown.
        /// </summary>
        public ImageEditorDlg(string path) : this()
        {
            if (String.IsNullOrEmpty(path))
                throw new InvalidOperationException(emptyCtorMsg);

            Bitmap fileImage = null;

            try
            {
                fileImage = new Bitmap(path);
            }
            catch (FileNotFoundException)
            {
                throw new InvalidOperationException(emptyCtorMsg);
            }
            catch (ArgumentException )
            {
                throw new InvalidOperationException(emptyCtorMsg);
            }
        
            if (fileImage == null)
                throw new InvalidOperationException(emptyCtorMsg);

            try
            {
                // Copying into a new Bitmap and disposing the file-backed one releases the file,
                // because GDI+ keeps a file open for as long as a Bitmap loaded from it is alive.
                _imgOriginal = new Bitmap(fileImage);
                fileImage.Dispose();
            }
            catch (ArgumentException )
            {
                throw new InvalidOperationException(emptyCtorMsg);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Finalizer that releases only the original image. The preview, frame and logo bitmaps are
        /// not disposed here.
        /// </summary>
        ~ImageEditorDlg()
        {
            if (_imgOriginal != null)
                _imgOriginal.Dispose();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Builds the first preview. DialogIsLoaded must be set before ProcessImages runs,
        /// otherwise that call returns without drawing anything.
        /// </summary>
        private void FrmEditor_Load(object sender, EventArgs e)
        {
            // Reads the saved logo path from the plug-in settings. If the file is missing,
            // LogoBitmap is set to null; if the path is empty, LogoBitmap is left as it was.
            string logoPath = RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath;
            Text = Localize.sRhinoGoldRenderStudioImageEditor;
            // make a default image
            _imgActual = new Bitmap(_imgOriginal);
            _viewMode = ViewMode.FitToWindow;
            DialogIsLoaded = true;

            _frameFolder = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder, "RhinoGoldStudioFrame");
            // A fixed substring of the user-folder path is rewritten here. Every later frame
            // lookup (addChecks, Cap_Click, buttonItemAddressFrame_Click) uses this rewritten
            // folder.
            _frameFolder = _frameFolder.Replace("Rhinoceros 5", "Rhinoceros");

            // load Logo if have
            if (!string.IsNullOrEmpty(logoPath))
            {
                if (File.Exists(logoPath))
                {
                    // The logo is copied and the file-backed bitmap disposed for the same
                    // file-release reason as in the constructor.
                    Bitmap logoFileImage = new Bitmap(logoPath);
                    LogoBitmap = new Bitmap(logoFileImage);
                    logoFileImage.Dispose();
                }
                else
                    LogoBitmap = null;
            }

            // drawing Image preview
            ProcessImages(false);
            ShowAdjustments();
            addChecks();

            // A logo loaded from settings is kept but not drawn until frameButton toggles
            // _haveLogo on.
            _haveLogo = false;
            _frameIsActive = false;

            _thumbnailScale = 100;

            if (Directory.Exists(_frameFolder))
            {
                string[] files = Directory.GetFiles(_frameFolder);

                if (files.Length != 0)
                    addChecks();
            }

        }
        #endregion


        #region Metodos Privados

        /// <summary>
        /// Discards all effects by copying the original again. The undo list is not cleared, so
        /// undo can still step back to earlier edited states.
        /// </summary>
        private void btnResetImg_Click(object sender, EventArgs e)
        {
            _imgActual = new Bitmap(_imgOriginal);
            ProcessImages(false); 
            ShowAdjustments();
        }


        /// <summary>
        /// Scans _frameFolder for .png and .jpg files and builds a 75×75 icon ButtonItem for each.
        /// The item is named after the file name, which is how Cap_Click later finds the file. The
        /// extension check is case-sensitive, so upper-case extensions are skipped. Does nothing if
        /// the folder does not exist.
        /// </summary>
        private void addChecks()
        {
            string folderPath = _frameFolder;

            if (!Directory.Exists(folderPath))
                return;

            string[] files = Directory.GetFiles(folderPath);

            if (files.Length != 0)
            {
                foreach (var file in files)
                {
                    string ext = Path.GetExtension(file);
                    if (ext != null && (ext.Equals(".png") | ext.Equals(".jpg")))
                    {
                        string fileName = Path.GetFileName(file);
                        var bitMap = new Bitmap(file);
                        var icon = new Bitmap(bitMap, 75, 75);
                        var cap = new ButtonItem(fileName)
                        {
                            Image = icon
                        };
                        cap.Click += Cap_Click;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the frame whose file name is the clicked item's Name from _frameFolder, makes it
        /// active and re-renders.
        /// </summary>
        private void Cap_Click(object sender, EventArgs e)
        {
            var buttonItem = (ButtonItem)sender;
            string nameA = buttonItem.Name;
            string filePath = Path.Combine(_frameFolder, nameA);
            Bitmap newBitmap = new Bitmap(filePath);
            _imgFrame = newBitmap;
            _frameIsActive = true;
            ProcessImages();
        }

        /// <summary>
        /// Handles closing based on _isModified. If it is already true, the dialog closes at once.
        /// Otherwise the user is asked, with No as the default button. Yes runs SaveDialog and
        /// closes only if that save set _isModified. No marks the state as handled and closes.
        /// Cancel, offered only when dispose is false, does nothing. When dispose is true the
        /// method never closes the form itself.
        /// </summary>
        private void SaveImage(bool dispose = false)
        {
            if (!_isModified)
            {
                DialogResult res = MessageBox.Show(Localize.sYourProgressisnotsavedDoyyouWanttosaveitnow, Localize.sRhinoGoldRenderStudioImageEditor,
                    dispose?MessageBoxButtons.YesNo:MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);

                // ReSharper disable once SwitchStatementMissingSomeCases
                switch (res)
                {
                    case DialogResult.Yes:
                        SaveDialog();

                        if (!dispose && _isModified)
                            Close();
                        break;
                    case DialogResult.No:
                        _isModified = true;

                        if (!dispose)
                            Close();
                        break;
                }
            }
            else
            {
                Close();
            }
        }
        
        /// <summary>
        /// Redraws the previews on the grayscale, sepia and invert buttons from a 50×50 thumbnail
        /// of the working image. Each filter gets its own thumbnail. Returns quietly when there is
        /// no working image.
        /// </summary>
        private void ShowAdjustments()
        {
            if (_imgActual == null)
                return;

            var imgDAdjust = new Bitmap(_imgActual, new Size(50, 50));
            var imgVAdjust = new Bitmap(_imgActual, new Size(50, 50));
            var imgRAdjust = new Bitmap(_imgActual, new Size(50, 50));

            grayscaleButton.Image = imgDAdjust.ToGrayscale();
            // The sepia preview uses the same ColorEdit(112, 66, 20) call as the sepiaButton
            // effect in btnEffect_Click, so the thumbnail matches the result.
            sepiaButton.Image = imgVAdjust.ColorEdit(112, 66, 20);
            invertButton.Image = imgRAdjust.Invertir();

        }
        
        /// <summary>
        /// Saves the frame-and-logo composite in _preview when there is one, otherwise the bare
        /// working image. The format is picked from the extension, ignoring case: a.JPG is saved as
        /// JPEG. A name ending in none of the three extensions writes no file, but _isModified is
        /// still set.
        /// </summary>
        private void SaveDialog()
        {
            SaveFileDialog saveFile = new SaveFileDialog
            {
                Filter = @"JPEG(*.JPG)|*.JPG|Bitmap(*.BMP)|*.BMP|Png(*.PNG)|*.PNG",
                Title = Localize.sSaveanImageFile
            };

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // If the file name is not an empty string open it for saving.
                if (!string.IsNullOrEmpty(saveFile.FileName))
                {
                    string filePath = saveFile.FileName;
                    
                    if(_preview == null)
                    {
                        if (filePath.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)) _imgActual.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        if (filePath.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)) _imgActual.Save(filePath, System.Drawing.Imaging.ImageFormat.Bmp);
                        if (filePath.EndsWith(".png", StringComparison.OrdinalIgnoreCase)) _imgActual.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    else
                    {
                        if (filePath.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)) _preview.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        if (filePath.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)) _preview.Save(filePath, System.Drawing.Imaging.ImageFormat.Bmp);
                        if (filePath.EndsWith(".png", StringComparison.OrdinalIgnoreCase)) _preview.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    _isModified = true;
                }
            }
        }
        
        #endregion
        
        #region Boton Options
        /// <summary>
        /// Single render path. It copies _imgActual, adds the active frame, then the logo at _loc
        /// and its current size, stores the result in _preview and shows it for the current view
        /// mode. With keepPosition true the box size, layout and scroll settings are left alone, so
        /// a logo drag or slider change does not reset the view.
        /// </summary>
        private void ProcessImages(bool keepPosition = false)
        {
            // Any re-render counts as a change that has not been saved yet.
            _isModified = false;

            if (!DialogIsLoaded)
                return;
            var result = new Bitmap(_imgActual);

            if (_frameIsActive)
            {
                if(_imgFrame != null)
                result =  result.AddFrame(_imgFrame);
            }

            if (_haveLogo)
            {
                // With no logo loaded, the embedded resource logo is used.
                if(LogoBitmap == null)
                    LogoBitmap = ImageResources.RhinoGoldLogo;

                if (LogoBitmap != null)
                {
                    // init logo
                    if (_rectLogo.Height == 0 | _rectLogo.Width == 0)
                    {
                        _rectLogo.Location = new Point(0, 0);
                        _rectLogo.Width = LogoBitmap.Width;
                        _rectLogo.Height = LogoBitmap.Height;
                    }
                    else
                    {
                        // Scales the logo's native size by the slider percent. Example: a 200×80
                        // logo at 50 becomes 100×40. Only the size changes; _loc stays the same.
                        double proporcionEscalaLogoThumbnail = _thumbnailScale/100.0;
                        _rectLogo.Width = Convert.ToInt32(LogoBitmap.Width*proporcionEscalaLogoThumbnail);
                        _rectLogo.Height = Convert.ToInt32(LogoBitmap.Height*proporcionEscalaLogoThumbnail);
                    }
                    result.AddLogo(_rectLogo, LogoBitmap, _loc);
                }
            }

            // The old preview is disposed only after the new one has been handed to previewBox, so
            // the control never paints a disposed bitmap.
            var oldPreview = _preview;
            _preview = result;

            if (_viewMode == ViewMode.Actual)
            {
                if (!keepPosition)
                {
                    // Actual size: AutoSize makes the box as large as the image, and canvasPanel
                    // scrolls it.
                    previewBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    previewBox.BackgroundImage = null;
                    previewBox.Size = canvasPanel.Size;
                    previewBox.BackgroundImageLayout = ImageLayout.None;

                    canvasPanel.AutoScroll = true;
                }
                previewBox.Image = result;
            }
            if (_viewMode == ViewMode.FitToWindow)
            {
                if (!keepPosition)
                {
                    previewBox.Image = null;
                    // Fit to window: the box fills the panel and Zoom letterboxes the image. The
                    // picture is shown through BackgroundImage, so Image is cleared.
                    previewBox.SizeMode = PictureBoxSizeMode.Normal;
                    previewBox.Location = new Point(0, 0);
                    previewBox.Height = canvasPanel.Height;
                    previewBox.Width = canvasPanel.Width;
                    previewBox.BackgroundImageLayout = ImageLayout.Zoom;
                    canvasPanel.AutoScroll = false;
                }

                previewBox.BackgroundImage = result;
            }

            if (oldPreview != null && oldPreview != result)
                oldPreview.Dispose();

            // In fit mode the box matches the panel, so _isPanning ends up false unless
            // keepPosition kept an older, larger box size.
            _isPanning = ((previewBox.Width > canvasPanel.Width) | (previewBox.Height > canvasPanel.Height));
            previewBox.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            SaveImage(false);
        }

        private void DockingSymbol3_Save_Click(object sender, EventArgs e)
        {
            SaveDialog();
        }

        /// <summary>
        /// Pops the newest undo copy into _imgActual. The popped bitmap now serves as the working
        /// image, so it is removed from the list rather than disposed.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            if (_imagenesGuardar.Count > 0)
            {
                _imgActual = _imagenesGuardar[_imagenesGuardar.Count - 1];
                ProcessImages();
                _imagenesGuardar.RemoveAt(_imagenesGuardar.Count - 1);
                ShowAdjustments();
            }
        }

        private void SaveUndoState()
        {
            _imagenesGuardar.Add(new Bitmap(_imgActual));
        }

        /// <summary>
        /// Applies the effect named by the clicked button to _imgActual, after pushing an undo copy
        /// (this also happens for frameButton, which only toggles the logo). Holding Shift raises
        /// the color step from 1 to 3.
        /// </summary>
        private void btnEffect_Click(object sender, EventArgs e)
        {
            int step = 1;
            SaveUndoState();

            if (ModifierKeys == Keys.Shift)
                step = 3;

            Point cursorPosition = Cursor.Position;
            var button = (ButtonX)sender;
            // Side-dependent buttons decide by the half of the button that was clicked. Example:
            // on a 60-px button, X = 40 is past 30, so red adds +step; X = 20 subtracts it.
            // Contrast is the other way round: the left half gives +5 and the right half gives -5.
            Point clientPoint = button.PointToClient(cursorPosition);
            Bitmap result = null;

            switch (button.Name)
            {
                case "brightenButton":
                    result = _imgActual.AdjustBrightnessMatrix(5);
                    break;
                case "darkenButton":
                    result = _imgActual.AdjustBrightnessMatrix(-5);
                    break;
                case "contrastButton":
                    result = clientPoint.X < button.Width/2 ? _imgActual.Contraster(5) : _imgActual.Contraster(-5);
                    break;
                case "redEffectButton":
                    result = clientPoint.X > button.Width/2 ? _imgActual.ColorEdit(step, 0, 0) : _imgActual.ColorEdit(-step, 0, 0);
                    break;
                case "greenEffectButton":
                    result = clientPoint.X > button.Width/2 ? _imgActual.ColorEdit(0, step, 0) : _imgActual.ColorEdit(0, -step, 0);
                    break;
                case "blueEffectButton":
                    result = clientPoint.X > button.Width/2 ? _imgActual.ColorEdit(0, 0, step) : _imgActual.ColorEdit(0, 0, -step);
                    break;
                case "sepiaButton":
                    result = _imgActual.ColorEdit(112, 66, 20);
                    break;
                case "grayscaleButton":
                    result = _imgActual.ToGrayscale();
                    break;
                case "invertButton":
                    result = _imgActual.Invertir();
                    break;
                case "frameButton":
                    // frameButton does not change the image. It toggles drawing of the logo and
                    // mirrors that state in its Checked look.
                    _haveLogo = !_haveLogo;
                    frameButton.Checked = _haveLogo;
                    break;
            }

            if (result != null)
                _imgActual = result;

            ShowAdjustments();
            ProcessImages();
        }

        /// <summary>
        /// Wired to greenEffectButton.MouseMove. It swaps the button icon to show which half, and
        /// so which sign, a click would apply. X exactly at the midpoint counts as the left half
        /// here, the same as in btnEffect_Click.
        /// </summary>
        private void TstButtonGreenMask_Click(object sender, MouseEventArgs e)
        {
            greenEffectButton.Image = e.X <= greenEffectButton.Width/2 ? ImageResources.ICO_IMA_GREEN_LEFT : ImageResources.ICO_IMA_GREEN_RIGHT;
        }

        private void TstButtonGreenMask_MouseLeave(object sender, EventArgs e)
        {
            greenEffectButton.Image = ImageResources.ICO_IMA_GREEN_NORMAL;
        }

        private void TstButtonBlueMask_Click(object sender, MouseEventArgs e)
        {
            blueEffectButton.Image = e.X <= blueEffectButton.Width/2 ? ImageResources.ICO_IMA_BLUE_LEFT : ImageResources.ICO_IMA_BLUE_RIGHT;
        }

        /// <summary>
        /// Same hover feedback for red: right half means plus, and the midpoint counts as left.
        /// </summary>
        private void TstButtonRedMask_MouseMove(object sender, MouseEventArgs e)
        {
            redEffectButton.Image = e.X > redEffectButton.Width/2 ? ImageResources.ICO_IMA_RED_RIGHT : ImageResources.ICO_IMA_RED_LEFT;
        }

        private void TstButtonRedMask_MouseLeave(object sender, EventArgs e)
        {
            redEffectButton.Image = ImageResources.ICO_IMA_RED_NORMAL;
        }

        private void TstButtonBlueMask_MouseLeave(object sender, EventArgs e)
        {
            blueEffectButton.Image = ImageResources.ICO_IMA_BLUE_NORMAL;
        }

        /// <summary>
        /// Removes the active frame and disposes it, then re-renders. Calling it with no frame
        /// still re-renders.
        /// </summary>
        private void buttonItemDeleteFrame_Click(object sender, EventArgs e)
        {
            if (_imgFrame != null)
            {
                _imgFrame.Dispose();
                _imgFrame = null;
                _frameIsActive = false;
            }

            ProcessImages();
        }
        /// <summary>
        /// Copies the chosen image into _frameFolder, creating the folder first if needed. An
        /// existing file with the same name is not overwritten. The frame list is then rebuilt, and
        /// the frame is loaded from the path the user picked, not from the copy.
        /// </summary>
        private void buttonItemAddressFrame_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = Localize.sSelectaFrame,
                Filter = @"Image Files (*.PNG, *.JPG, *.GIF, *.TIF)|*.png; *.jpg; *.gif; *.tif"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog.FileName;
                string fileName = Path.GetFileName(filePath);

                if (!Directory.Exists(_frameFolder))
                {
                    System.IO.DirectoryInfo di = Directory.CreateDirectory(_frameFolder);
                }
                if (filePath != string.Empty)
                {
                    if (fileName != null && !File.Exists(Path.Combine(_frameFolder, fileName)))
                        File.Copy(openFileDialog.FileName, Path.Combine(_frameFolder, fileName));
                }

                addChecks();

                string fullNameFile = openFileDialog.FileName;

                if (fullNameFile != null)
                {
                    Bitmap frame = new  Bitmap(fullNameFile);
                    _imgFrame = frame;
                    _frameIsActive = true;
                    ProcessImages();
                }
            }
        }

        private void TstButtonContrastMask_MouseLeave(object sender, EventArgs e)
        {
            contrastButton.Image = ImageResources.ICO_IMA_CONTRAST;
        }
        
        /// <summary>
        /// Loads a new logo, turns logo drawing on, moves it to the top-left corner and stores its
        /// path in the settings so it is loaded again next time.
        /// </summary>
        private void buttonItemActiveLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                RestoreDirectory = true,
                Title = Localize.sPleaseSelectaLogo,
                Filter =
                    @"Image Files (*.PNG, *.JPG, *.GIF, *.TIF, *.BMP)|*.png; *.jpg; *.gif; *.tif, *.bmp"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Copied then disposed so the logo file is not kept open.
                Bitmap tempLogoFileBmp = new  Bitmap(openFileDialog.FileName);
                LogoBitmap = new  Bitmap(tempLogoFileBmp);
                tempLogoFileBmp.Dispose();
                _haveLogo = true;
                _imgLogoPath = openFileDialog.FileName;
                _loc = new Point(0, 0);
                RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath = _imgLogoPath;
                ProcessImages();
            }
        }

        /// <summary>
        /// Clears the logo from the settings and from memory. If frameButton later turns logo
        /// drawing back on, ProcessImages falls back to the resource logo.
        /// </summary>
        private void buttonItemRemoveLogo_Click(object sender, EventArgs e)
        {
            _imgLogoPath = string.Empty;
            RhinoGoldRenderStudioPlugIn.ThePlugIn.RenderStudioSettings.LogoPath = string.Empty;
            _haveLogo = false;

            if(LogoBitmap != null)
                LogoBitmap.Dispose();

            LogoBitmap = null;
            
            ProcessImages();
        }


        /// <summary>
        /// Also wired to the form's Resize event, so resizing rebuilds the preview layout for the
        /// new canvas size.
        /// </summary>
        private void buttonItemRefresh_Click(object sender, EventArgs e)
        {
            ProcessImages();
        }
        
        /// <summary>
        /// Shows the login dialog modally, then posts the current preview using whatever OAuth
        /// result the dialog left behind.
        /// </summary>
        private void buttonItemSendsFacebook_Click(object sender, EventArgs e)
        {
            // Show the FB login dialog
            FacebookLoginDialog dlg = new FacebookLoginDialog(AppIdA, _permissions);
            dlg.ShowDialog();
            PostFacebookPicture(dlg.FacebookOAuthResult);
        }

        // Event called when the fb login dialog closes
        private void PostFacebookPicture(FacebookOAuthResult result)
        {
            if (result == null)
                return;

            if (result.IsSuccess)
            {
                string fileName = Guid.NewGuid() + ".jpg";
                string uploadPath = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathTempFolder, fileName);

                _preview.Save(uploadPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                var bytes = File.ReadAllBytes(uploadPath);

                var facebookClient = new FacebookClient(result.AccessToken);
                // The completion handler is attached before PostAsync so the success or error
                // message box cannot be missed.
                facebookClient.PostCompleted += (o, e) =>
                {
                    var t = MessageBox.Show(e.Error == null
                        ? Localize.sPicture_posted_to_wall_successfully
                        : e.Error.Message);
                };

                dynamic mediaParameters = new System.Dynamic.ExpandoObject();
                mediaParameters.message = String.Empty;
                FacebookMediaObject newPhoto = new FacebookMediaObject
                {
                    FileName = Path.GetFileName(uploadPath),
                    ContentType = "image/jpeg"
                }.SetValue(bytes);
                mediaParameters.source = newPhoto;

                facebookClient.PostAsync(mediaParameters);
            }
            else
            {
                var t = MessageBox.Show(result.ErrorDescription);
            }
        }
        #endregion
        
        #region Sliders
        /// <summary>
        /// The slider's 10–200 value becomes the logo scale percent used by ProcessImages.
        /// </summary>
        private void sliderItemImageScaling_ValueChanged(object sender, EventArgs e)
        {
            _thumbnailScale = zoomSlider.Value;
            ProcessImages();
        }
        #endregion
        
        #region Seleccion de Zoom de imagen
        /// <summary>
        /// Hover feedback for contrast. The right-half icon is shown over the half that
        /// btnEffect_Click treats as -5.
        /// </summary>
        private void TstButtonContrastMask_MouseMove(object sender, MouseEventArgs e)
        {
            contrastButton.Image = e.X > contrastButton.Width/2 ? ImageResources.ICO_IMA_CONTRAST_RIGHT : ImageResources.ICO_IMA_CONTRAST_LEFT;
        }

        #endregion

        #region PictureBox
        /// <summary>
        /// Toggles between actual size and fit to window. A full re-render resets the layout for
        /// the new mode.
        /// </summary>
        private void picboxMainImage_DoubleClick(object sender, EventArgs e)
        {
            _viewMode = _viewMode != ViewMode.Actual ? ViewMode.Actual : ViewMode.FitToWindow;
            ProcessImages();
        }

        /// <summary>
        /// When a logo is shown, this works out where the image sits inside the box, hit-tests the
        /// logo in screen space and, while dragging, converts the mouse movement into image pixels
        /// for _loc. With no logo drag in progress, a left-drag scrolls canvasPanel instead when
        /// panning is possible.
        /// </summary>
        private void picboxMainImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (LogoBitmap != null && _haveLogo)
            {
                int left = 0;

                // where image is
                int topImg = 0;
                double displayScale = 1.0;
                int imgW;
                int imgH;

                if (_viewMode == ViewMode.FitToWindow)
                {
                    double proportionOrig = Convert.ToDouble(_imgActual.Width)/Convert.ToDouble(_imgActual.Height);
                    double proportionPictureBox = Convert.ToDouble(previewBox.Width)/Convert.ToDouble(previewBox.Height);

                    // Letterbox maths. Example: a 1000×500 preview in a 600×600 box is wider than
                    // the box, so imgW = 600, displayScale = 0.6, imgH = 300, and the image starts
                    // at topImg = 150.
                    if (proportionOrig > proportionPictureBox)
                    {
                        imgW = previewBox.Width;
                        displayScale = Convert.ToDouble(previewBox.Width)/Convert.ToDouble(_preview.Width);
                        imgH = Convert.ToInt32(Math.Round(Convert.ToDouble(_preview.Height)*displayScale, 0));
                        topImg = Convert.ToInt32(Math.Round((Convert.ToDouble(previewBox.Height) - Convert.ToDouble(imgH))/2.0));
                    }
                    else
                    {
                        imgH = previewBox.Height;
                        displayScale = Convert.ToDouble(previewBox.Height)/Convert.ToDouble(_preview.Height);
                        imgW = Convert.ToInt32(Math.Round(Convert.ToDouble(_preview.Width)*displayScale, 0));
                        left = Convert.ToInt32(Math.Round((Convert.ToDouble(previewBox.Width) - Convert.ToDouble(imgW))/2.0));
                    }
                }
                else
                {
                    imgW = _imgActual.Width;
                    imgH = _imgActual.Height;
                }

                // the logo inside the picturebox
                double logoX = _loc.X*displayScale + left;
                double logoRight = logoX + _rectLogo.Width*displayScale;
                double logoY = _loc.Y*displayScale + topImg;
                double logoBottom = logoY + _rectLogo.Height*displayScale;

                if (e.X > logoX && e.X < logoRight && e.Y > logoY && e.Y < logoBottom)
                {
                    _isMouseLeftDown = true;
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    _isMouseLeftDown = false;
                }

                if (_isMoving)
                {
                    double dragHorizontaldistance = Convert.ToDouble(_oldPoint.X - e.X);
                    double dragVerticaldistance = Convert.ToDouble(_oldPoint.Y - e.Y);

                    // The drag is measured as a fraction of the displayed image and applied to the
                    // full image. Example: moving 60 px left on a 600-px-wide display of a 1000-px
                    // image gives 0.1, so _loc.X becomes the start position minus 100. In Actual
                    // mode the fraction maps one screen pixel to one image pixel.
                    double escalaHorizontal = dragHorizontaldistance/Convert.ToDouble(imgW);
                    double escalaVertical = dragVerticaldistance/Convert.ToDouble(imgH);

                    var desplazamientoHorizontalEnImagenReal = Convert.ToInt32(Math.Round(Convert.ToDouble(_imgActual.Width)*escalaHorizontal, 0));

                    var desplazamientoVerticalEnImagenReal = Convert.ToInt32(Math.Round(Convert.ToDouble(_imgActual.Height)*escalaVertical, 0));

                    _loc.X = _newPoint.X - desplazamientoHorizontalEnImagenReal;
                    _loc.Y = _newPoint.Y - desplazamientoVerticalEnImagenReal;
                    
                    ProcessImages(true);
                }

            }

            if (e.Button == MouseButtons.Left && !_isMoving)
            {
                if (!_isPanning)
                    return;

                int difX = _autoScrollPosition.X - e.X;
                int difY = _autoScrollPosition.Y - e.Y;
                // The AutoScrollPosition getter returns negative offsets while the setter takes
                // positive ones, so subtracting the current value adds the scroll offset. Example:
                // scrolled to 100, press at 50, move to 40 gives 10 + 100 = 110.
                canvasPanel.AutoScrollPosition = new Point(difX - canvasPanel.AutoScrollPosition.X, difY - canvasPanel.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// Starts a logo drag when the last MouseMove found the cursor over the logo, recording the
        /// press point and the logo's position. Otherwise, if the image is larger than the panel,
        /// it records the panning anchor.
        /// </summary>
        private void picboxMainImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (_isMouseLeftDown)
            {
                _oldPoint = e.Location;
                _newPoint = new Point(_loc.X, _loc.Y);
                _isMoving = true;
            }
            else if(_isPanning)
            {
                _autoScrollPosition = new Point(e.X, e.Y);
            }
        }
        
        private void picboxMainImage_MouseEnter(object sender, EventArgs e)
        {
        }

        private void picboxMainImage_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ends any logo drag. Panning needs no end step because it depends only on the button
        /// state in MouseMove.
        /// </summary>
        private void picboxMainImage_MouseUp(object sender, MouseEventArgs e)
        {
            _isMoving = false;
        }
        
        #endregion

        #region Designer
        /// <summary>
        /// Designer-managed container and controls. The frame, logo and zoom items are sub-items of
        /// frameButton's popup rather than separate toolbar controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal DevComponents.DotNetBar.PanelEx mainPanel;
        internal System.Windows.Forms.Panel canvasPanel;
        internal System.Windows.Forms.PictureBox previewBox;
        internal DevComponents.DotNetBar.PanelEx toolPanel;
        internal DevComponents.DotNetBar.ButtonX facebookButton;
        internal DevComponents.DotNetBar.ButtonX undoButton;
        internal DevComponents.DotNetBar.ButtonX resetButton;
        internal DevComponents.DotNetBar.ButtonX saveButton;
        internal DevComponents.DotNetBar.ButtonX closeButton;
        internal DevComponents.DotNetBar.ButtonX greenEffectButton;
        internal DevComponents.DotNetBar.ButtonX blueEffectButton;
        internal DevComponents.DotNetBar.ButtonX redEffectButton;
        internal DevComponents.DotNetBar.ButtonX contrastButton;
        internal DevComponents.DotNetBar.ButtonX darkenButton;
        internal DevComponents.DotNetBar.ButtonX brightenButton;
        internal DevComponents.DotNetBar.ButtonX frameButton;
        internal DevComponents.DotNetBar.ItemContainer frameMenu;
        internal DevComponents.DotNetBar.ItemContainer zoomContainer;
        internal DevComponents.DotNetBar.SliderItem zoomSlider;
        internal DevComponents.DotNetBar.ItemContainer logoMenu;
        internal DevComponents.DotNetBar.ButtonItem chooseLogoItem;
        internal DevComponents.DotNetBar.ButtonX invertButton;
        internal DevComponents.DotNetBar.ButtonX sepiaButton;
        internal DevComponents.DotNetBar.ButtonX grayscaleButton;
        internal DevComponents.DotNetBar.ButtonItem clearLogoItem;
        private DevComponents.DotNetBar.ItemContainer clearLogoContainer;

        /// <summary>
        /// Disposes designer components. The image bitmaps held in fields are not released here.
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
        /// Designer layout. It wires Resize to the refresh handler and every effect button to
        /// btnEffect_Click, which tells the buttons apart by their Name, and it creates the upload
        /// button hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageEditorDlg));
            this.mainPanel = new DevComponents.DotNetBar.PanelEx();
            this.canvasPanel = new System.Windows.Forms.Panel();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.toolPanel = new DevComponents.DotNetBar.PanelEx();
            this.facebookButton = new DevComponents.DotNetBar.ButtonX();
            this.undoButton = new DevComponents.DotNetBar.ButtonX();
            this.resetButton = new DevComponents.DotNetBar.ButtonX();
            this.saveButton = new DevComponents.DotNetBar.ButtonX();
            this.closeButton = new DevComponents.DotNetBar.ButtonX();
            this.greenEffectButton = new DevComponents.DotNetBar.ButtonX();
            this.blueEffectButton = new DevComponents.DotNetBar.ButtonX();
            this.redEffectButton = new DevComponents.DotNetBar.ButtonX();
            this.contrastButton = new DevComponents.DotNetBar.ButtonX();
            this.darkenButton = new DevComponents.DotNetBar.ButtonX();
            this.brightenButton = new DevComponents.DotNetBar.ButtonX();
            this.frameButton = new DevComponents.DotNetBar.ButtonX();
            this.frameMenu = new DevComponents.DotNetBar.ItemContainer();
            this.logoMenu = new DevComponents.DotNetBar.ItemContainer();
            this.chooseLogoItem = new DevComponents.DotNetBar.ButtonItem();
            this.clearLogoContainer = new DevComponents.DotNetBar.ItemContainer();
            this.clearLogoItem = new DevComponents.DotNetBar.ButtonItem();
            this.zoomContainer = new DevComponents.DotNetBar.ItemContainer();
            this.zoomSlider = new DevComponents.DotNetBar.SliderItem();
            this.invertButton = new DevComponents.DotNetBar.ButtonX();
            this.sepiaButton = new DevComponents.DotNetBar.ButtonX();
            this.grayscaleButton = new DevComponents.DotNetBar.ButtonX();
            this.mainPanel.SuspendLayout();
            this.canvasPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            this.toolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.canvasPanel);
            this.mainPanel.Controls.Add(this.toolPanel);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(881, 538);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 6;
            // 
            // canvasPanel
            // 
            this.canvasPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.canvasPanel.AutoScroll = true;
            this.canvasPanel.BackColor = System.Drawing.Color.DimGray;
            this.canvasPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("canvasPanel.BackgroundImage")));
            this.canvasPanel.Controls.Add(this.previewBox);
            this.canvasPanel.Location = new System.Drawing.Point(12, 12);
            this.canvasPanel.Name = "canvasPanel";
            this.canvasPanel.Size = new System.Drawing.Size(655, 514);
            this.canvasPanel.TabIndex = 19;
            // 
            // previewBox
            // 
            this.previewBox.BackColor = System.Drawing.Color.Transparent;
            this.previewBox.Location = new System.Drawing.Point(3, 0);
            this.previewBox.Name = "previewBox";
            this.previewBox.Size = new System.Drawing.Size(100, 100);
            this.previewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previewBox.TabIndex = 2;
            this.previewBox.TabStop = false;
            this.previewBox.DoubleClick += new System.EventHandler(this.picboxMainImage_DoubleClick);
            this.previewBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picboxMainImage_MouseDown);
            this.previewBox.MouseEnter += new System.EventHandler(this.picboxMainImage_MouseEnter);
            this.previewBox.MouseLeave += new System.EventHandler(this.picboxMainImage_MouseLeave);
            this.previewBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picboxMainImage_MouseMove);
            this.previewBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picboxMainImage_MouseUp);
            // 
            // toolPanel
            // 
            this.toolPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.toolPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolPanel.Controls.Add(this.facebookButton);
            this.toolPanel.Controls.Add(this.undoButton);
            this.toolPanel.Controls.Add(this.resetButton);
            this.toolPanel.Controls.Add(this.saveButton);
            this.toolPanel.Controls.Add(this.closeButton);
            this.toolPanel.Controls.Add(this.greenEffectButton);
            this.toolPanel.Controls.Add(this.blueEffectButton);
            this.toolPanel.Controls.Add(this.redEffectButton);
            this.toolPanel.Controls.Add(this.contrastButton);
            this.toolPanel.Controls.Add(this.darkenButton);
            this.toolPanel.Controls.Add(this.brightenButton);
            this.toolPanel.Controls.Add(this.frameButton);
            this.toolPanel.Controls.Add(this.invertButton);
            this.toolPanel.Controls.Add(this.sepiaButton);
            this.toolPanel.Controls.Add(this.grayscaleButton);
            this.toolPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolPanel.Location = new System.Drawing.Point(673, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(208, 538);
            this.toolPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.toolPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.toolPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.toolPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.toolPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.toolPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.toolPanel.Style.GradientAngle = 90;
            this.toolPanel.TabIndex = 18;
            // 
            // facebookButton
            // 
            this.facebookButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.facebookButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.facebookButton.FocusCuesEnabled = false;
            this.facebookButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.facebookButton.Image = ((System.Drawing.Image)(resources.GetObject("facebookButton.Image")));
            this.facebookButton.Location = new System.Drawing.Point(131, 280);
            this.facebookButton.Name = "facebookButton";
            this.facebookButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.facebookButton.Size = new System.Drawing.Size(60, 60);
            this.facebookButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.facebookButton.TabIndex = 40;
            this.facebookButton.Visible = false;
            this.facebookButton.Click += new System.EventHandler(this.buttonItemSendsFacebook_Click);
            // 
            // undoButton
            // 
            this.undoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.undoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.undoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.undoButton.FocusCuesEnabled = false;
            this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject("undoButton.Image")));
            this.undoButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.undoButton.Location = new System.Drawing.Point(156, 485);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(41, 41);
            this.undoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.undoButton.TabIndex = 39;
            this.undoButton.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // resetButton
            // 
            this.resetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.resetButton.FocusCuesEnabled = false;
            this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject("resetButton.Image")));
            this.resetButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.resetButton.Location = new System.Drawing.Point(107, 485);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(41, 41);
            this.resetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resetButton.TabIndex = 38;
            this.resetButton.Click += new System.EventHandler(this.btnResetImg_Click);
            // 
            // saveButton
            // 
            this.saveButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.saveButton.FocusCuesEnabled = false;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.saveButton.Location = new System.Drawing.Point(58, 485);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(41, 41);
            this.saveButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.saveButton.TabIndex = 37;
            this.saveButton.Click += new System.EventHandler(this.DockingSymbol3_Save_Click);
            // 
            // closeButton
            // 
            this.closeButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.closeButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.closeButton.FocusCuesEnabled = false;
            this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
            this.closeButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.closeButton.Location = new System.Drawing.Point(9, 485);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(41, 41);
            this.closeButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.closeButton.TabIndex = 36;
            this.closeButton.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // greenEffectButton
            // 
            this.greenEffectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.greenEffectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.greenEffectButton.FocusCuesEnabled = false;
            this.greenEffectButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.greenEffectButton.Image = ((System.Drawing.Image)(resources.GetObject("greenEffectButton.Image")));
            this.greenEffectButton.Location = new System.Drawing.Point(73, 77);
            this.greenEffectButton.Name = "greenEffectButton";
            this.greenEffectButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.greenEffectButton.Size = new System.Drawing.Size(60, 60);
            this.greenEffectButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.greenEffectButton.TabIndex = 35;
            this.greenEffectButton.Click += new System.EventHandler(this.btnEffect_Click);
            this.greenEffectButton.MouseLeave += new System.EventHandler(this.TstButtonGreenMask_MouseLeave);
            this.greenEffectButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TstButtonGreenMask_Click);
            // 
            // blueEffectButton
            // 
            this.blueEffectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.blueEffectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.blueEffectButton.FocusCuesEnabled = false;
            this.blueEffectButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.blueEffectButton.Image = ((System.Drawing.Image)(resources.GetObject("blueEffectButton.Image")));
            this.blueEffectButton.Location = new System.Drawing.Point(137, 77);
            this.blueEffectButton.Name = "blueEffectButton";
            this.blueEffectButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.blueEffectButton.Size = new System.Drawing.Size(60, 60);
            this.blueEffectButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.blueEffectButton.TabIndex = 34;
            this.blueEffectButton.Click += new System.EventHandler(this.btnEffect_Click);
            this.blueEffectButton.MouseLeave += new System.EventHandler(this.TstButtonBlueMask_MouseLeave);
            this.blueEffectButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TstButtonBlueMask_Click);
            // 
            // redEffectButton
            // 
            this.redEffectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.redEffectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.redEffectButton.FocusCuesEnabled = false;
            this.redEffectButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.redEffectButton.Image = ((System.Drawing.Image)(resources.GetObject("redEffectButton.Image")));
            this.redEffectButton.Location = new System.Drawing.Point(9, 77);
            this.redEffectButton.Name = "redEffectButton";
            this.redEffectButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.redEffectButton.Size = new System.Drawing.Size(60, 60);
            this.redEffectButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.redEffectButton.TabIndex = 33;
            this.redEffectButton.Click += new System.EventHandler(this.btnEffect_Click);
            this.redEffectButton.MouseLeave += new System.EventHandler(this.TstButtonRedMask_MouseLeave);
            this.redEffectButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TstButtonRedMask_MouseMove);
            // 
            // contrastButton
            // 
            this.contrastButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.contrastButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.contrastButton.FocusCuesEnabled = false;
            this.contrastButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.contrastButton.Image = ((System.Drawing.Image)(resources.GetObject("contrastButton.Image")));
            this.contrastButton.Location = new System.Drawing.Point(137, 12);
            this.contrastButton.Name = "contrastButton";
            this.contrastButton.Size = new System.Drawing.Size(60, 60);
            this.contrastButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contrastButton.TabIndex = 32;
            this.contrastButton.Click += new System.EventHandler(this.btnEffect_Click);
            this.contrastButton.MouseLeave += new System.EventHandler(this.TstButtonContrastMask_MouseLeave);
            this.contrastButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TstButtonContrastMask_MouseMove);
            // 
            // darkenButton
            // 
            this.darkenButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.darkenButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.darkenButton.FocusCuesEnabled = false;
            this.darkenButton.Image = ((System.Drawing.Image)(resources.GetObject("darkenButton.Image")));
            this.darkenButton.Location = new System.Drawing.Point(73, 12);
            this.darkenButton.Name = "darkenButton";
            this.darkenButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(18);
            this.darkenButton.Size = new System.Drawing.Size(60, 60);
            this.darkenButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.darkenButton.TabIndex = 31;
            this.darkenButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // brightenButton
            // 
            this.brightenButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brightenButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.brightenButton.FocusCuesEnabled = false;
            this.brightenButton.Image = ((System.Drawing.Image)(resources.GetObject("brightenButton.Image")));
            this.brightenButton.Location = new System.Drawing.Point(9, 12);
            this.brightenButton.Name = "brightenButton";
            this.brightenButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(12);
            this.brightenButton.Size = new System.Drawing.Size(60, 60);
            this.brightenButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.brightenButton.TabIndex = 30;
            this.brightenButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // frameButton
            // 
            this.frameButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.frameButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.frameButton.FocusCuesEnabled = false;
            this.frameButton.Image = ((System.Drawing.Image)(resources.GetObject("frameButton.Image")));
            this.frameButton.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.frameButton.Location = new System.Drawing.Point(9, 214);
            this.frameButton.Name = "frameButton";
            this.frameButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.frameButton.Size = new System.Drawing.Size(60, 60);
            this.frameButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.frameButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.frameMenu,
            this.zoomContainer});
            this.frameButton.TabIndex = 25;
            this.frameButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // frameMenu
            // 
            this.frameMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frameMenu.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.frameMenu.Name = "frameMenu";
            this.frameMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.logoMenu,
            this.clearLogoContainer});
            this.frameMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // logoMenu
            // 
            this.logoMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logoMenu.FixedSize = new System.Drawing.Size(100, 0);
            this.logoMenu.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.logoMenu.Name = "logoMenu";
            this.logoMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chooseLogoItem});
            this.logoMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chooseLogoItem
            // 
            this.chooseLogoItem.Image = ((System.Drawing.Image)(resources.GetObject("chooseLogoItem.Image")));
            this.chooseLogoItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.chooseLogoItem.Name = "chooseLogoItem";
            this.chooseLogoItem.RibbonWordWrap = false;
            this.chooseLogoItem.Click += new System.EventHandler(this.buttonItemActiveLogo_Click);
            // 
            // clearLogoContainer
            // 
            this.clearLogoContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clearLogoContainer.FixedSize = new System.Drawing.Size(100, 0);
            this.clearLogoContainer.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.clearLogoContainer.Name = "clearLogoContainer";
            this.clearLogoContainer.ResizeItemsToFit = false;
            this.clearLogoContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.clearLogoItem});
            this.clearLogoContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // clearLogoItem
            // 
            this.clearLogoItem.Image = ((System.Drawing.Image)(resources.GetObject("clearLogoItem.Image")));
            this.clearLogoItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.clearLogoItem.Name = "clearLogoItem";
            this.clearLogoItem.RibbonWordWrap = false;
            this.clearLogoItem.Click += new System.EventHandler(this.buttonItemRemoveLogo_Click);
            // 
            // zoomContainer
            // 
            this.zoomContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zoomContainer.Name = "zoomContainer";
            this.zoomContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.zoomSlider});
            this.zoomContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // zoomSlider
            // 
            this.zoomSlider.LabelWidth = 40;
            this.zoomSlider.Maximum = 200;
            this.zoomSlider.Minimum = 10;
            this.zoomSlider.Name = "zoomSlider";
            this.zoomSlider.Value = 100;
            this.zoomSlider.Width = 170;
            this.zoomSlider.ValueChanged += new System.EventHandler(this.sliderItemImageScaling_ValueChanged);
            // 
            // invertButton
            // 
            this.invertButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.invertButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.invertButton.FocusCuesEnabled = false;
            this.invertButton.Location = new System.Drawing.Point(137, 150);
            this.invertButton.Name = "invertButton";
            this.invertButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.invertButton.Size = new System.Drawing.Size(60, 60);
            this.invertButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.invertButton.TabIndex = 17;
            this.invertButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // sepiaButton
            // 
            this.sepiaButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.sepiaButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.sepiaButton.FocusCuesEnabled = false;
            this.sepiaButton.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.sepiaButton.Location = new System.Drawing.Point(9, 150);
            this.sepiaButton.Name = "sepiaButton";
            this.sepiaButton.Size = new System.Drawing.Size(60, 60);
            this.sepiaButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sepiaButton.TabIndex = 15;
            this.sepiaButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // grayscaleButton
            // 
            this.grayscaleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.grayscaleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.grayscaleButton.FocusCuesEnabled = false;
            this.grayscaleButton.Location = new System.Drawing.Point(73, 150);
            this.grayscaleButton.Name = "grayscaleButton";
            this.grayscaleButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.grayscaleButton.Size = new System.Drawing.Size(60, 60);
            this.grayscaleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grayscaleButton.TabIndex = 14;
            this.grayscaleButton.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // ImageEditorDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 538);
            this.Controls.Add(this.mainPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(430, 430);
            this.Name = "ImageEditorDlg";
            this.Text = "ImageEditorDlg";
            this.Load += new System.EventHandler(this.FrmEditor_Load);
            this.Resize += new System.EventHandler(this.buttonItemRefresh_Click);
            this.mainPanel.ResumeLayout(false);
            this.canvasPanel.ResumeLayout(false);
            this.canvasPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
            this.toolPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
