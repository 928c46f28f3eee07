/*
 * Renders a turntable of the active model into a folder of numbered frame images and writes an
 * index.html page that plays them as a spinnable viewer, with helpers for a render preview and for
 * placing a logo. RenderWebAnimation validates or asks for the output folder and clears earlier
 * output. It then captures or renders one frame per camera point on a circle around the model,
 * stamps the logo onto every frame, zips the frames and builds the page from the control's sliders
 * and switches. Viewport options are captured before the frame loop and restored on both exits.
 * EditLogoPosition sets imageOffset and scaledLogoBitmap, which the stamping step later reads.
 */
extern alias RenderStudio;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Animation.AnimationStudio;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Tools;
using RenderStudio::RhinoGoldRenderStudio.Kernel;
using RGLocalization;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Returns the chosen folder, or the one passed in, and sets cancel to true only when the
        /// folder dialog is dismissed or overwriting is declined; an unwritable pick returns early
        /// with cancel still false.
        /// </summary>
        string RenderWebAnimation(string sFolderSelected, bool useRenderStudio, out bool cancel)
        {
            cancel = false;
            // The current camera is saved so it can be reapplied after the per-frame cameras have
            // moved the view.
            RhinoViewport vp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            EvroTra.Animation.Camera camOriginal =
              new EvroTra.Animation.Camera("_camera_Undo_0", vp.CameraLocation, vp.CameraTarget,
              vp.CameraUp);

            // The dialog appears only when the given path is empty or does not exist.
            if (string.IsNullOrEmpty(sFolderSelected) || !Directory.Exists(sFolderSelected))
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog
                {
                    Description = Localize.sSelect_folder
                };

                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    sFolderSelected = fbd.SelectedPath;
                    var isWrittable = IsWritableDirectory(sFolderSelected);
                    if (!isWrittable)
                    {
                        System.Windows.Forms.MessageBox.Show(Localize.sSelected_directory_is_not_writtable);
                        return sFolderSelected;
                    }
                }
                else
                {
                    cancel = true;
                    return sFolderSelected;
                }
            }


            if (Directory.Exists(sFolderSelected))
            {
                // Each mode writes to its own subfolder, so capture output and render output do
                // not clear each other.
                string sFolder = Path.Combine(sFolderSelected, useRenderStudio ? "_10Angles_Render" : "_10Angles");

                if (Directory.Exists(sFolder))
                {
                    // Both lists are taken before anything is deleted; files go first because
                    // Directory.Delete without the recursive flag only removes empty folders, and
                    // each failure is swallowed so one locked item does not stop the rest.
                    string[] files = Directory.GetFiles(sFolder, "*.*", SearchOption.AllDirectories);
                    string[] folders = Directory.GetDirectories(sFolder, "*.*", SearchOption.AllDirectories);

                    // The overwrite question is asked only in capture mode with folderSwitch off;
                    // in render-studio mode old content is cleared without asking.
                    if (!useRenderStudio && !folderSwitch.Value)
                    {
                        string sQuestions = Localize.sThis_directory_already_exist_do_you_want_to_override_it_; 
                        if (MessageBox.Show(sQuestions, string.Empty, MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            cancel = true;
                            return sFolderSelected;
                        }
                    }

                    try
                    {
                        foreach (var file in files)
                            try
                            {
                                System.IO.File.Delete(file);
                            }
                            catch
                            {
                            }


                        foreach (var folder in folders)
                            try
                            {
                                Directory.Delete(folder);
                            }
                            catch
                            {
                            }
                    }
                    catch
                    {
                        MessageBox.Show(Localize.sFolder_couldn_t_be_deleted);
                    }
                }
            }

            // The returned options are handed back to RestoreViewport before each return that
            // follows.
            ViewOptions originalUnitSettings = CaptureAndHideViewport();

            // In render-studio mode the size is scaled by the slider ratio, e.g. 50 of a maximum
            // of 100 turns a width of 1000 into 500; capture mode uses the full size.
            double factor = (double)captionSizeSlider.Value / captionSizeSlider.Maximum;
            int iTextureSize = Convert.ToInt32(useRenderStudio ? (double)widthUpDown.Value * factor : (double)widthUpDown.Value);
            int iHeight = Convert.ToInt32(useRenderStudio ? (double)heightUpDown.Value * factor : (double)heightUpDown.Value);

            int iOversample = (int)renderSamplesUpDown.Value;

            RhinoDoc.ActiveDoc.RenderSettings.ImageSize = new Size(iTextureSize, iHeight);
            // The explicit size only takes effect because viewport sizing is switched off.
            RhinoDoc.ActiveDoc.RenderSettings.UseViewportSize = false;

            int iPositions = Convert.ToInt32(frameCountSlider.Value);
            List<string> lSVGPath = new List<string>();

            // Yields iPositions camera locations plus the one target they all look at.
            GetCircularCameraPoints(iPositions, out List<Point3d> lPtDefCam, out Point3d cameraTarget, shadowEnabledSwitch.Value);

            string sFolderDestination = Path.Combine(sFolderSelected, useRenderStudio
              ? "_10Angles_Render"
              : "_10Angles");
            string webRotation = string.Empty;

            // CreateDirectory also creates missing parents, so this creates sFolderDestination as
            // well when it is absent.
            var dir = Path.Combine(sFolderDestination, "js");
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            if (!Directory.Exists(sFolderDestination)) Directory.CreateDirectory(sFolderDestination);

            // The helper script is written only when it is not already in the folder.
            if (!System.IO.File.Exists(Path.Combine(sFolderDestination, "placeholderprogressbarimages.js")))
            {
                var sw = new StreamWriter[]
                {
          new StreamWriter(Path.Combine(sFolderDestination, "placeholderprogressbarimages.js"))
                };
                string[] text =
                {
          Strings2.jqueryreel12
        };
                // Writers and texts are paired by index, one entry each here.
                for (var i = 0;
                  i <= sw.Length - 1;
                  i++)
                {
                    sw[i].WriteLine(text[i]);
                    sw[i].Flush();
                    sw[i].Close();
                }
            }

            /// To generate Images for each position
            for (int i = 0; i <= lPtDefCam.Count() - 1; i++)
            {
                var sTextInfo = string.Format(Localize.s___Renders, i + 1,
                  Enumerable.Count(lPtDefCam));
                if (!folderSwitch.Value)
                {
                    progressBar.Text =
            sTextInfo;
                    // Percentage of frames done, e.g. the fifth of 10 frames gives 50.
                    progressBar.Value = (int)((i + 1) / (double)Enumerable.Count(lPtDefCam) * 100);
                }

                // Removes that folder segment from the path when it is present.
                sFolderDestination = sFolderDestination.Replace("\\_10_Etiquetas", "");
                var folder_ = Path.Combine(sFolderDestination, "js");
                // The index is padded to three digits and prefixed with "00", so frame 7 becomes
                // image_00007, five digits as the page's image_%##### pattern expects.
                var daAngle = i.ToString().PadLeft(3, '0');
                folder_ = Path.Combine(folder_, "image_00" + daAngle + imageExtension);
                var stSVG = "<img data-original=\"" + folder_ + "\"/>";
                // Each frame adds an img tag whose id is its file name; the zip step strips the
                // tag back to that name.
                if (i == Enumerable.Count(lPtDefCam) - 1)
                    lSVGPath.Add("<img id=image_00" + daAngle + imageExtension + "/>");
                else lSVGPath.Add("<img id=image_00" + daAngle + imageExtension + "/>");
                // Every frame looks from its circle point at the shared target with world Z as up.
                var tempCamera =
                  new EvroTra.Animation.Camera(string.Empty, lPtDefCam[i], cameraTarget, Vector3d.ZAxis);
                tempCamera.SetCamera();
                try
                {
                    // Without animateSwitch the viewport is just captured to a bitmap; with it, a
                    // full render using the oversample count and the grid switch is saved to the
                    // same path.
                    if (!animateSwitch.Value)
                    {
                        Size size = new Size(iTextureSize, iHeight);
                        Bitmap bitmap = RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap(size);
                        bitmap.Save(folder_);
                        bitmap.Dispose();
                    }
                    else

                      RenderTools.RenderAndSave(folder_, iOversample,
              iTextureSize,
              iHeight, gridSwitch.Value);
                }
                catch (Exception ex)
                {
                    // A failed frame only shows the exception, and the loop goes on with the next
                    // angle.
                    MessageBox.Show(ex.ToString(), Localize.sWeb_3D);
                }
            }

            if (!folderSwitch.Value)
            {
                progressBar.Text = string.Empty;
            }

            var defImageCode = string.Empty;
            for (var i = 0; i <= lSVGPath.Count - 1; i++) defImageCode = defImageCode + lSVGPath[i];

            var showImageCode = string.Empty;
            // The caption goes in only when there is text and backgroundSwitch is on; it fills
            // placeholder {5} right after data-frames.
            if (captionTextBox.Text != string.Empty && backgroundSwitch.Value)
                showImageCode = ", image: \"" + captionTextBox.Text + "\",";
            ///logo image info                       
            if (logoBitmap != null)
            {
                var sImagesPath = Path.Combine(sFolderDestination, "js");
                // Every file in the js folder is stamped, which covers all the frames just
                // written.
                var arrImages = Directory.GetFiles(sImagesPath);
                if (logoBitmap != null)
                {
                    // Falls back to the unscaled logo when no scale has been set through
                    // EditLogoPosition.
                    if (scaledLogoBitmap == null)
                        scaledLogoBitmap = logoBitmap;

                    foreach (var image in arrImages)
                    {
                        var tempImage = image;
                        var bmImage = new Bitmap(tempImage);

                        var iHImage = scaledLogoBitmap.Height;
                        var iWwImage = scaledLogoBitmap.Width;

                        // The logo is capped at a third of the frame width, e.g. a 900-wide frame
                        // allows 300, so a 600x200 logo is scaled by 0.5 to 300x100.
                        var iwidthOriginalImage = Convert.ToInt32(bmImage.Width / 3);
                        if (iwidthOriginalImage < iWwImage)
                        {
                            var factorLogo = (double)iwidthOriginalImage / iWwImage;
                            iHImage = Convert.ToInt32(iHImage * factorLogo);
                            iWwImage = Convert.ToInt32(iWwImage * factorLogo);
                        }

                        var rect = new Rectangle
                        {
                            Location = new Point(0, 0),
                            Width = iWwImage,
                            Height = iHImage
                        };

                        DrawPreview(bmImage, rect,
              scaledLogoBitmap,
              imageOffset);

                        // A bitmap loaded from a file keeps that file locked until disposed, so
                        // the copy is what gets saved back over the original.
                        var bmFinished = new Bitmap(bmImage);
                        bmImage.Dispose();
                        bmFinished.Save(tempImage);
                        bmFinished.Dispose();
                    }
                }
            }

            // Without custom values the page uses 150 for these three settings; otherwise it uses
            // the slider values, and the rotation velocity is a ratio of its slider maximum.
            var speedControlUp = !customValuesSwitch.Value ? "150" : delaySlider.Value.ToString(CultureInfo.InvariantCulture);
            var speedControlDown = !customValuesSwitch.Value ? "150" : durationSlider.Value.ToString(CultureInfo.InvariantCulture);
            var velRotationSpin = !customValuesSwitch.Value ? "150" : ((double)lightIntensitySlider.Value / lightIntensitySlider.Maximum).ToString(CultureInfo.InvariantCulture);


            // A ratio rounded to two decimals, e.g. 37 of 100 gives 0.37.
            var dSpeed = Math.Round((double)reflectionSlider.Value / reflectionSlider.Maximum,
              2);
            var speedControlAfter =
              dSpeed.ToString(CultureInfo.InvariantCulture).Replace(",",
                ".");
            // The start position is the unused part of the width, e.g. offset 25 with width 800
            // gives (1 - 0.25) * 800 = 600.
            var startPositionFrames = ((1 - offsetSlider.Value / 100d) * iTextureSize).ToString(CultureInfo.InvariantCulture);
            // Lowercased so the attribute reads true or false; it is true when reflectionSwitch is
            // off.
            var bDirection = (!reflectionSwitch.Value).ToString().ToLower();
            // The img tag is left open here; reelAttributes supplies its remaining attributes and
            // closes it.
            List<string> lHtmlContent = new List<string>
      {
        "<!doctype html>",
        "<html>",
        "<head>",
        "<meta charset=\"utf-8\">",
        "<title>3D spin</title>",
        "<meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0\">",
        "<link href=\"http://cdn.spinviewer.example/reel.min.css\" rel=\"stylesheet\">",
        string.Format(
        "<img width=\"{0}px\" height=\"{1}px\" data-image-planar-source=\"js/image_%#####.jpg\" class=\"reel\"", iTextureSize, iHeight)
      };
            // The format uses placeholders {0} speed up, {1} velocity, {2} speed down, {3} speed
            // after, {5} caption, {6} start position, {7} backwards and {9} frame count.
            string reelAttributes =
              "data-frames=\"{9}\"{5}\r\n" +
              "data-image-planar-speed-down=\"{2}\"\r\n" +
              "data-image-planar-speed-up=\"{0}\"\r\n" +
              "data-rotate360=\"452\"\r\n" +
              "data-fullscreen=\"true\"\r\n" +
              "data-auto-animate=\"true\"\r\n" +
              "data-auto-animate-velocity=\"{1}\"\r\n" +
              "data-auto-animate-pauses=\"false\"\r\n" +
              "data-image-planar-speed-after=\"{3}\"\r\n" +
              "data-keyboard=\"true\"\r\n" +
              "data-start-position-frames=\"{6}\"\r\n" +
              "data-image-planar-backwards=\"{7}\"\r\n" +
              "data-image-planar-speed-on-mouse-click=\"-1\">\r\n" +
              "</img>\r\n" +
              "<script src=\"http://cdn.spinviewer.example/reel.min.js\"></script>";
            lHtmlContent.Add(string.Format(reelAttributes,
              speedControlUp,
              velRotationSpin,
              speedControlDown,
              speedControlAfter,
              string.Empty,
              showImageCode,
              startPositionFrames,
              bDirection,
              webRotation,
              lSVGPath.Count.ToString(CultureInfo.InvariantCulture),
              string.Empty,
              velRotationSpin,
              defImageCode));
            lHtmlContent.Add("</body>");
            lHtmlContent.Add("</html>");

            // The writer is opened now, but the page is written only after the zip is made.
            var sWrite = new StreamWriter(Path.Combine(sFolderDestination, "index.html"));
            var listPathFiles = new List<string>();

            foreach (var record in lSVGPath)
            {
                var sPath = record;
                // Removing "<img id=" and "/>" leaves the file name, which is joined to the js
                // folder.
                var sCompletePath = Path.Combine(sFolderDestination, "js",
                  sPath.Replace("<img id=", "").Replace("/>", ""));
                listPathFiles.Add(sCompletePath);
            }

            // The zip is made only when at least one frame was listed.
            if (listPathFiles.Any())
            {
                var sPathZip = Path.Combine(sFolderDestination, "images.zip");
                Zip.ZipFiles(ref sPathZip, listPathFiles);
            }

            foreach (var line in lHtmlContent)
                sWrite.WriteLine(line);

            sWrite.Flush();
            sWrite.Close();
            // In animate mode this returns right after restoring the viewport, which skips the
            // progress text, Explorer and the camera reset below.
            if (animateSwitch.Value)
            {
                RestoreViewport(originalUnitSettings);
                return sFolderSelected;
            }

            if (!folderSwitch.Value)
            {
                progressBar.Text = cancel ? Localize.Canceled_by_user : Localize.sDone_;
            }

            if (!folderSwitch.Value)
            {
                // The output folder is opened in Explorer only when folderSwitch is off.
                var t = new Process
                {
                    StartInfo =
                    {
                        FileName = "explorer",
                        Arguments = sFolderDestination
                    }
                };


                t.Start();
            }

            RestoreViewport(originalUnitSettings);
            // The camera saved at the start is reapplied so the user's view comes back after the
            // frame loop.
            camOriginal.SetCamera();
            return sFolderSelected;
        }

        /// <summary>
        /// Looks up the Rhino Render plug-in object, runs the RenderNow command with two scripted
        /// enter presses, then redraws the views.
        /// </summary>
        void RefreshRenderPreview()
        {
            var iTextureSize = (int)widthUpDown.Value;
            var iHeight = (int)heightUpDown.Value;
            RhinoApp.GetPlugInObject("Rhino Render");

            RhinoApp.RunScript("_-RenderNow _enter _enter", false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Does nothing without a logo; otherwise the dialog gets the logo, the frame size, the
        /// current offset and the current scale, and on OK both values go into the fields and the
        /// global settings.
        /// </summary>
        private void EditLogoPosition()
        {
            if (logoBitmap == null)
                return;

            var iTextureWidth = Convert.ToInt32(widthUpDown.Value);
            var iTextureHeight = Convert.ToInt32(heightUpDown.Value);

            SetLogoPositionForm setLogoPosition = new SetLogoPositionForm(logoBitmap,
              new Size(iTextureWidth, iTextureHeight), imageOffset,
              logoScale);

            if (setLogoPosition.ShowDialog(
                  NativeWindow.FromHandle(RhinoApp.MainWindowHandle())) == DialogResult.OK)
            {
                imageOffset = setLogoPosition.CurrentPos;
                EvroTra.RhinoGoldSettings.Settings.LogoPosition = imageOffset;

                logoScale = setLogoPosition.ScaleFactor;
                EvroTra.RhinoGoldSettings.Settings.LogoScaleFactor = logoScale;
                // The scaled copy is built from the original logo, e.g. a 400x100 logo at scale
                // 0.5 becomes 200x50; RenderWebAnimation stamps this copy onto the frames.
                var newSize =
                  new Size(Convert.ToInt32(logoBitmap.Width * logoScale),
                  Convert.ToInt32(logoBitmap.Height * logoScale));

                scaledLogoBitmap = new Bitmap(logoBitmap, newSize);
            }
        }
    }
}
