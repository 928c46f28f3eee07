/*
 * Renders a series of frames of the active Rhino view into an output folder, stamps an optional
 * logo onto each frame, and writes an HTML viewer page and a zip of the frames beside them.
 * CreateWeb3D does most of the work. It chooses and clears the folder, then sizes the render from
 * the form controls and builds a camera path. Each frame is then captured from the viewport or
 * rendered through RhinoScript commands to Arion. Last, it assembles the page and restores the
 * view. SetLogoPosition stores the logo position, scale and scaled bitmap that CreateWeb3D later
 * draws. PreviewRender does a single render at full size.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arion;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using RhinoGold.Comandos.Animation.AnimationStudio;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Animation;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using Size = System.Drawing.Size;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Returns the folder it worked in on every path, including early exits. canceled is set to
        /// true when the user dismisses the folder dialog, declines the overwrite prompt, or Arion
        /// reports an abort after the page is written.
        /// </summary>
        private string CreateWeb3D(string folder, bool isPreview, out bool canceled)
        {
            // When this checkbox-style control is off, a script command built from two fetched
            // strings runs before any other work.
            if (!cf996b1d53bce3012df2fd7b7e30bd72e.Value)
            {
                RhinoApp.RunScript(string.Format(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428773),
                        A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428832)), true);
            }

            // Assigned before the first return because every exit path reads it as an out
            // parameter.
            canceled = false;

            // Takes a copy of the current camera so that cameraActual.SetCamera() can put the view
            // back after the frames have moved it.
            RhinoViewport activeViewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            Camera cameraActual = new Camera(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428905), activeViewport.CameraLocation, activeViewport.CameraTarget, activeViewport.CameraUp);

            // A missing or empty folder falls back to a folder picker. When the chosen path fails
            // the cc57ed40c39de96644351d664b08b22cb check, the method shows a message and returns
            // with no rendering.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog {Description = Localize.sSelect_folder};

                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    folder = folderDialog.SelectedPath;

                    if (!cc57ed40c39de96644351d664b08b22cb(folder))
                    {
                        DialogResult dialogResult = MessageBox.Show(Localize.sSelected_directory_is_not_writtable);
                        return folder;
                    }
                }
                else
                {
                    // Dialog cancelled: the folder passed in is returned unchanged and may still
                    // be null or empty.
                    canceled = true;
                    return folder;
                }
            }

            if (Directory.Exists(folder))
            {
                // The name of the output subfolder depends on isPreview, so a preview and a final
                // export are written to separate places.
                string existingFolder = Path.Combine(folder, isPreview ? A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428945) : A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428934));
                if (Directory.Exists(existingFolder))
                {
                    // Files and subfolders are listed before anything is deleted. Files are
                    // removed first because Directory.Delete without the recursive flag fails on a
                    // folder that is not empty.
                    string[] files = Directory.GetFiles(existingFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(264567), SearchOption.AllDirectories);
                    string[] directories = Directory.GetDirectories(existingFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(264567), SearchOption.AllDirectories);
                    // The overwrite prompt appears only for a final export while
                    // c534f252ba12cb4918481265045d1e220 is off. Previews are overwritten silently.
                    // The default button is No, so pressing Enter keeps the old output.
                    if (!isPreview && !c534f252ba12cb4918481265045d1e220.Value)
                    {
                        if (
                            MessageBox.Show(Localize.sThis_directory_already_exist_do_you_want_to_override_it_, string.Empty,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            canceled = true;
                            return folder;
                        }
                    }

                    try
                    {
                        foreach (string file in files)
                        {
                            // Each delete has its own try/catch, so a locked file or folder is
                            // skipped and the rest are still removed.
                            try
                            {
                                File.Delete(file);
                            }
                            catch
                            {
                            }
                        }
                        foreach (string dir in directories)
                        {
                            try
                            {
                                Directory.Delete(dir);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Localize.sFolder_couldn_t_be_deleted);
                    }
                }
            }

            // From this point, each exit path passes viewportState to
            // cae801b5df8db6d6fbeb2fdfdc9f32a18 so the viewport is returned to how it was before
            // rendering.
            var viewportState = ca56ab711d44091bd9a5b959fe061aa93();
            // The RhinoScript plug-in object is needed for the per-frame Command calls. Without it
            // the method reports the error, restores the viewport and stops.
            object plugIn = RhinoApp.GetPlugInObject(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428964));
            if (plugIn == null)
            {
                DialogResult scriptResult = MessageBox.Show(Localize.sCouldn_t_get_RhinoScript, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cae801b5df8db6d6fbeb2fdfdc9f32a18(viewportState);

                return folder;
            }
            RhinoScript4.IRhinoScript script = (RhinoScript4.IRhinoScript) plugIn;

            ArionRender arionRender = new ArionRender();

            // Scale factor for previews, taken from the trackbar position over its maximum.
            // Example: Value 50 and Maximum 100 give 0.5, so an 800x600 setting renders at
            // 400x300. A final export ignores this factor.
            double multi = (double) ceded29169f7322ab6477d8d1553d689b.Value/ceded29169f7322ab6477d8d1553d689b.Maximum;

            int width = Convert.ToInt32(isPreview ? (double) c744dbf2e3aacbc475a15f979c81c1974.Value*multi : (double) c744dbf2e3aacbc475a15f979c81c1974.Value);
            int height = Convert.ToInt32(isPreview ? (double) c1e5e6b04d7bdf1800f64e50c903af626.Value*multi : (double) c1e5e6b04d7bdf1800f64e50c903af626.Value);

            int passes = (int) c5305e77f2f6b3e5acd111389990957ae.Value;

            // Passes and resolution are pushed to Arion only when this option is on and Arion is
            // the current renderer. Otherwise only the document render settings below take effect.
            if (c58806360a585dac8f2578f054ce62299.Value)
            {
                if (ArionRender.IsCurrentRender())
                {
                    arionRender.SetPasses(true, passes);
                    arionRender.SetResolution(width, height);
                }
            }

            // Turning off UseViewportSize makes the renderer use this explicit size and not the
            // size of the view window.
            RhinoDoc.ActiveDoc.RenderSettings.ImageSize = new Size(width, height);
            RhinoDoc.ActiveDoc.RenderSettings.UseViewportSize = false;

            RMA.OpenNURBS.On3dPointArray ptArrTarget = null;
            RMA.OpenNURBS.On3dPoint ptCamera = null;

            // The requested frame count goes to c7ba260ddb927d097c5a7e54840579867, which fills
            // ptArrTarget and ptCamera by ref. The loop below runs over ptArrTarget.Count(), not
            // over frameCount itself.
            int frameCount = Convert.ToInt32(c7fe6bf21be1093a251649df53a9ab84a.Value);

            List<string> html = new List<string>();

            c7ba260ddb927d097c5a7e54840579867(frameCount, ref ptArrTarget, ref ptCamera, c695b088910bbde82ed019290ac9970b7.Value);

            string webFolder = Path.Combine(folder, isPreview ? A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428945) : A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428934));
            string sScriptCs = string.Empty;
            // Directory.CreateDirectory creates any missing parent folders, so creating the images
            // folder also creates webFolder.
            string imagesFolder = Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428987));
            if (!Directory.Exists(imagesFolder))
            {
                DirectoryInfo dir = Directory.CreateDirectory(imagesFolder);
            }
            if (!Directory.Exists(webFolder))
            {
                DirectoryInfo newDirectory = Directory.CreateDirectory(webFolder);
            }

            // The script file is written only when it is absent. writers and scripts are matched
            // by index, and each writer is closed after its single write.
            if (!File.Exists(Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429000))))
            {
                StreamWriter[] writers = new[] {new StreamWriter(Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429000)))};
                string[] scripts = new[]
                {
                    jsLibs.jqueryreel12
                };
                for (int index = 0; index <= writers.Length - 1; index++)
                {
                    writers[index].WriteLine(scripts[index]);
                    writers[index].Flush();
                    writers[index].Close();
                }
            }

            for (int i = 0; i <= ptArrTarget.Count() - 1; i++)
            {
                bool bCanceled = false;
                // An abort is only detected through Arion. The user confirms it here. Yes clears
                // the progress bar, deletes the output folder, restores the viewport and returns.
                // No runs a script command, and the loop then continues with this frame.
                if (c58806360a585dac8f2578f054ce62299.Value && ArionRender.IsCurrentRender())
                {
                    bCanceled = arionRender.IsRenderAborted();
                }

                if (bCanceled)
                {
                    DialogResult cancelResult =
                        MessageBox.Show(Localize.sAre_you_sure_to_cancel, Localize.sWeb_3D, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                    if (cancelResult == DialogResult.Yes)
                    {
                        c6fd37e79080bdaf05905dcc2623f81f7.Value = 0;
                        c6fd37e79080bdaf05905dcc2623f81f7.Text = string.Empty;

                        // Deletes the files first, then the top-level subfolders, then webFolder.
                        // Any exception is swallowed, so part of the output can remain.
                        try
                        {
                            string[] myFiles;

                            string[] myDirs;

                            myFiles = System.IO.Directory.GetFiles(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429031), System.IO.SearchOption.AllDirectories);

                            myDirs = System.IO.Directory.GetDirectories(webFolder);

                            foreach (string file in myFiles)
                            {
                                File.Delete(file);
                            }

                            foreach (string dir in myDirs)
                            {
                                Directory.Delete(dir);
                            }

                            Directory.Delete(webFolder);
                        }
                        catch (Exception)
                        {
                        }

                        cae801b5df8db6d6fbeb2fdfdc9f32a18(viewportState);
                        return folder;
                    }
                    script.Command(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429034), Type.Missing);
                }

                // Progress is measured on frames completed. Example: i = 4 of 20 frames shows 5 of
                // 20 and sets the bar to (5 / 20) * 100 = 25.
                string progressText = string.Format(Localize.s___Renders, i + 1, ptArrTarget.Count());
                if (!c534f252ba12cb4918481265045d1e220.Value)
                {
                    c6fd37e79080bdaf05905dcc2623f81f7.Text = progressText;
                    c6fd37e79080bdaf05905dcc2623f81f7.Value = (int) (((double) (i + 1))/ptArrTarget.Count()*100);
                }

                // webFolder itself is reassigned, so every later use sees the substituted text:
                // frame paths, logo stamping, page, zip and the final open.
                webFolder = webFolder.Replace(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429073),
                    A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429078));

                string path = Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428987));
                // Frame numbers are padded to three digits so the names sort in order. Example: i
                // = 7 gives "007". From i = 1000 onward the number has four digits.
                string frameIndex =
                    i.ToString().PadLeft(3, '0');
                path = Path.Combine(path,
                    A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429081) + frameIndex + c71679c221b1befeace128ace50ae4718);

                // The output path is enclosed between two fixed strings to form the command that
                // saves the render for this frame.
                string sCommand = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429092) + path + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(263651);

                // The last frame's entry ends with a different fixed string from every earlier
                // entry, so the joined list in imagesString ends differently from how it
                // continues.
                if (i == ptArrTarget.Count() - 1)
                {
                    html.Add(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429137) + frameIndex + c71679c221b1befeace128ace50ae4718 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(422807));
                }
                else
                {
                    html.Add(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429137) + frameIndex + c71679c221b1befeace128ace50ae4718 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429150));
                }

                // Render view
                cdcf92227ae580a972d1a4f619a389cd5(ptArrTarget[i], ptCamera);
                // cdcf92227ae580a972d1a4f619a389cd5 (the call above) aims the view at the i-th
                // target. A failure on one frame is shown in a message box and the loop goes on to
                // the next frame.
                try
                {
                    if (!c58806360a585dac8f2578f054ce62299.Value)
                    {
                        // Without Arion, the frame is a viewport capture at the computed size. The
                        // bitmap is disposed right after saving to release its GDI+ handle.
                        Size tamano = new Size(width, height);
                        Bitmap bitmap = RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap(tamano);
                        bitmap.Save(path);
                        bitmap.Dispose();
                    }
                    else
                    {
                        // Three commands run in order: a fixed command, the save command built for
                        // this frame, and the same command the cancel path sends.
                        object objResult2 = script.Command(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429155), Type.Missing);
                        object objResult1 = script.Command(sCommand, Type.Missing);

                        object objResult =script.Command(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429034), Type.Missing);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString(), Localize.sWeb_3D);
                }
            }

            // After the loop the progress text is cleared, but the bar value is left as it was.
            if (c534f252ba12cb4918481265045d1e220.Value==false)
            {
                c6fd37e79080bdaf05905dcc2623f81f7.Text = string.Empty;
            }

            string imagesString = string.Empty;
            for (int i = 0; i <= html.Count - 1; i++)
            {
                imagesString += html[i];
            }



            //variables utilizadas en el Javascript final.

            string contentClass = string.Empty;
            // A content class fragment is added only when the text box is not empty and the
            // matching checkbox is on. Otherwise an empty string goes into the page template.
            if (cccf14889269bad5ad365c37dae7741a5.Text != string.Empty)
            {
                if (ce2302518e9f8c7780da1bee5ec266ec3.Value)
                {
                    contentClass = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429172) + cccf14889269bad5ad365c37dae7741a5.Text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429150);
                }
            }

            // Stamps the logo onto every file in the images folder. When SetLogoPosition has not
            // run, the full-size source logo is used in place of the scaled copy.
            if (c826d45ea10ab1349d5e5357b4dc87626 != null)
            {
                string[] imageFiles = Directory.GetFiles(Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428987)));
                if (c826d45ea10ab1349d5e5357b4dc87626 != null)
                {
                    if (cb6d9f81169f48473ecaa6a85f2d93699 == null)
                    {
                        cb6d9f81169f48473ecaa6a85f2d93699 = c826d45ea10ab1349d5e5357b4dc87626;
                    }

                    foreach (string file in imageFiles)
                    {
                        Bitmap bmp = new Bitmap(file);
                        int newHeightLogo = cb6d9f81169f48473ecaa6a85f2d93699.Height;
                        int newWidthLogo = cb6d9f81169f48473ecaa6a85f2d93699.Width;
                        // The logo is limited to one third of the frame width and keeps its aspect
                        // ratio. Example: a 900-wide frame allows 300, so a 600x200 logo gets per
                        // = 0.5 and becomes 300x100. A smaller logo keeps its size.
                        int maxLogoWidth = Convert.ToInt32(bmp.Width/3);
                        if (maxLogoWidth < newWidthLogo)
                        {
                            double per = (double) maxLogoWidth/newWidthLogo;
                            newHeightLogo = Convert.ToInt32(newHeightLogo*per);
                            newWidthLogo = Convert.ToInt32(newWidthLogo*per);
                        }

                        

                        // Only the size is taken from this rectangle. The position on the frame is
                        // passed separately as cdee3b6b71f7226fccf2cbc4ce7511422.
                        Rectangle newRect = new Rectangle
                        {
                            Location = new Point(0, 0),
                            Width = newWidthLogo,
                            Height = newHeightLogo
                        };

                        c788876e9d922717329324819e11e6234(bmp, newRect, cb6d9f81169f48473ecaa6a85f2d93699, cdee3b6b71f7226fccf2cbc4ce7511422);

                        // GDI+ keeps a bitmap's source file locked while the bitmap is open. The
                        // image is therefore copied and the original disposed before the copy is
                        // saved back to the same path.
                        Bitmap newbmp = new Bitmap(bmp);
                        bmp.Dispose();

                        newbmp.Save(file);
                        newbmp.Dispose();
                    }
                }
            }



            string rotation, minAngle, fullVolumeAngle, touchSensitivity, controlButtons;
            // When this checkbox is off, rotation, minAngle and fullVolumeAngle all receive the
            // same fixed string. When it is on, they are formatted with the invariant culture so
            // the decimal point in the page does not change with the user's locale.
            if (!ccebcb125338a1f5f0f5b9f42dad81bae.Value)
            {
                rotation = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(1419);
            }
            else
            {
                rotation = cd51d87d3104db20384ce83e4784f07c4.Value.ToString((IFormatProvider) CultureInfo.InvariantCulture);
            }
            if (!ccebcb125338a1f5f0f5b9f42dad81bae.Value)
            {
                minAngle = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(1419);
            }
            else
            {
                minAngle = cd8f81d78839bbb2539cbf72d6c67da9f.Value.ToString((IFormatProvider) CultureInfo.InvariantCulture);
            }
            if (!ccebcb125338a1f5f0f5b9f42dad81bae.Value)
            {
                fullVolumeAngle = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(1419);
            }
            else
            {
                // Written as a fraction of the control's range. Example: Value 30 and Maximum 60
                // give "0.5".
                double volumeRatio = c87491e05af3eefdcd0a593b138c9da66.Value/(double) c87491e05af3eefdcd0a593b138c9da66.Maximum;
                fullVolumeAngle = volumeRatio.ToString((IFormatProvider) CultureInfo.InvariantCulture);
            }

            // The ratio is rounded to two decimals before its text is substituted. Example: 37 /
            // 50 gives 0.74.
            double sensitivity = Math.Round(c83682bd7262dccd25d4f5ca02705af2c.Value/(double) c83682bd7262dccd25d4f5ca02705af2c.Maximum, 2);
            touchSensitivity = sensitivity.ToString((IFormatProvider) CultureInfo.InvariantCulture).Replace(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(391943), A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(80807));
            // Horizontal position of the buttons in pixels, measured from the right by the
            // percentage setting. Example: 25 with a width of 800 gives (1 - 0.25) * 800 = 600.
            double buttonsPosition = (1 - ce15849ceb4ab12aaf8b0953ada5cefba.Value/100d)*width;
            controlButtons = buttonsPosition.ToString((IFormatProvider) CultureInfo.InvariantCulture);

            // Autoplay is the inverse of the checkbox. bool.ToString() gives "True" or "False", so
            // it is lower-cased to a JavaScript literal.
            bool myCheckValue = !c0c4508cc2762c5d249fd84f8f3ed6cbc.Value;
            string autoPlayValue = myCheckValue.ToString().ToLower();

            // The page is fixed lines plus two formatted ones. The first carries width and height.
            // The second fills thirteen slots with the settings, the frame entries and the frame
            // count. fullVolumeAngle fills two of the slots, and sScriptCs is still empty at this
            // point.
            List<string> lineasHTML = new List<string>
            {
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429185),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429216),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429229),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429252),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429446),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429590),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429615),
                string.Format(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429638), width,
                    height),
                string.Format(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(429806), rotation,
                    fullVolumeAngle, minAngle, touchSensitivity, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(76815), contentClass, controlButtons,
                    autoPlayValue, sScriptCs,
                    html.Count.ToString((IFormatProvider) CultureInfo.InvariantCulture), A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430284), fullVolumeAngle, imagesString),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430299),
                A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430324)
            };

            // Each frame entry has two fixed substrings removed to recover its file name. The name
            // is then joined to the images folder to make the list of files for the zip.
            List<string> imagenes = new List<string>();
            foreach (string img in html)
            {
                string str3 = Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428987), img.Replace(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(422807), string.Empty).Replace(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(391943), string.Empty));
                imagenes.Add(str3);
            }

            StreamWriter writer = new StreamWriter(Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430339)));

            // The zip is created only when there is at least one frame. Zip.ZipFiles receives the
            // destination by ref.
            if (imagenes.Any())
            {
                string destination = Path.Combine(webFolder, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430360));
                Zip.ZipFiles(ref destination, imagenes);
            }

            // The page is written line by line through the writer opened above, then flushed and
            // closed.
            foreach (string line in lineasHTML)
            {
                writer.WriteLine(line);
            }
            writer.Flush();
            writer.Close();

            // A second abort check after the page is written. When Arion reports an abort,
            // canceled is set and the method returns before showing the status or opening the
            // output folder.
            if (c58806360a585dac8f2578f054ce62299.Value)
            {
                if (arionRender.IsRenderAborted())
                {
                    canceled = true;
                    cae801b5df8db6d6fbeb2fdfdc9f32a18(viewportState);
                    return folder;
                }
            }

            if (c534f252ba12cb4918481265045d1e220.Value == false)
            {
                c6fd37e79080bdaf05905dcc2623f81f7.Text = canceled ? Localize.Canceled_by_user : Localize.sDone_;
            }

            if (c534f252ba12cb4918481265045d1e220.Value == false)
            {
                // Only when c534f252ba12cb4918481265045d1e220 is off: starts a fixed program with
                // the output folder as its argument.
                Process fileopener = new Process
                {
                    StartInfo = {FileName = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(430401), Arguments = webFolder}
                };
                fileopener.Start();
            }

            // The viewport state is restored first, and then the camera captured at the start.
            cae801b5df8db6d6fbeb2fdfdc9f32a18(viewportState);
            cameraActual.SetCamera();
            return folder;
        }

        /// <summary>
        /// Renders once at the full width and height, without the preview scale factor. The
        /// resolution is set through RhinoScript when the plug-in is found. The render command runs
        /// even when the plug-in is missing, and the views are then redrawn.
        /// </summary>
        private void PreviewRender()
        {
            int width = (int) c744dbf2e3aacbc475a15f979c81c1974.Value;
            int height = (int) c1e5e6b04d7bdf1800f64e50c903af626.Value;

            // Render Size
            object plugIn = RhinoApp.GetPlugInObject(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(428964));
            if (plugIn != null)
            {
                RhinoScript4.IRhinoScript script = (RhinoScript4.IRhinoScript) plugIn;
                object result = script.RenderResolution(new object[] {width, height});
            }
            // Preview Render
            bool result0 = RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(167541), false);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Opens a dialog to place the logo on a frame of the current output size. Without a logo
        /// it does nothing. On OK, the position and scale are stored both in the fields and in
        /// Settings, and the scaled copy that CreateWeb3D stamps is rebuilt. Example: a 400x200
        /// logo with scale 0.5 becomes 200x100.
        /// </summary>
        private void SetLogoPosition()
        {
            if (c826d45ea10ab1349d5e5357b4dc87626 == null)
            {
                return;
            }

            int width = Convert.ToInt32(c744dbf2e3aacbc475a15f979c81c1974.Value);
            int height = Convert.ToInt32(c1e5e6b04d7bdf1800f64e50c903af626.Value);

            SetLogoPositionForm logoForm = new SetLogoPositionForm(c826d45ea10ab1349d5e5357b4dc87626, new Size(width, height), cdee3b6b71f7226fccf2cbc4ce7511422, c60ee38043395e813e5506ce6f9cde0d0);

            if (logoForm.ShowDialog(RhinoApp.MainApplicationWindow) == DialogResult.OK)
            {
                cdee3b6b71f7226fccf2cbc4ce7511422 = logoForm.CurrentPos;
                Settings.LogoPosition = cdee3b6b71f7226fccf2cbc4ce7511422;
                c60ee38043395e813e5506ce6f9cde0d0 = logoForm.ScaleFactor;
                Settings.LogoScaleFactor = c60ee38043395e813e5506ce6f9cde0d0;
                Size NewSize = new Size(Convert.ToInt32(c826d45ea10ab1349d5e5357b4dc87626.Width*c60ee38043395e813e5506ce6f9cde0d0), Convert.ToInt32(c826d45ea10ab1349d5e5357b4dc87626.Height*c60ee38043395e813e5506ce6f9cde0d0));
                cb6d9f81169f48473ecaa6a85f2d93699 = new Bitmap(c826d45ea10ab1349d5e5357b4dc87626, NewSize);
            }
        }
    }
}
