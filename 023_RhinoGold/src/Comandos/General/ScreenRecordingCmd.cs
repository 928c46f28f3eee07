/*
 * Rhino command that toggles screen recording: one run starts capturing, and the next stops it and
 * asks where to write an MP4 video. The ScreenCapture object lives in an instance field, is
 * created on the first run and reused afterwards, so its IsRecording state decides which branch
 * each run takes. When the active skin is a CommonSkin.Skin, its record button is set flashing
 * when recording starts and stopped when recording ends.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;

using EvroTra.Display;

namespace RhinoGold.Comandos.General
{
    [System.Runtime.InteropServices.Guid("22225653-6c90-4a45-bf2c-2b8cb6d34890")]
    public class ScreenRecordingCmd : Command
    {
        static ScreenRecordingCmd instance;
        EvroTra.Display.ScreenCapture screenCapture;

        public ScreenRecordingCmd()
        {
            instance = this;
        }

        ///<summary>The only instance of the ScreenRecordingCmd command.</summary>
        public static ScreenRecordingCmd Instance
        {
            get
            {
                return instance;
            }
        }

        public override string EnglishName
        {
            get { return "RGScreenRecordingCmd"; }
        }
        public override string LocalName
        {
            get { return "RGScreenRecordingCmd"; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (screenCapture == null)
                screenCapture = new ScreenCapture();


            // The cast yields null under any other skin, and then the button steps are skipped.
            var skin = Rhino.Runtime.Skin.ActiveSkin as CommonSkin.Skin;
            if (screenCapture.IsRecording)
            {   
                if (skin != null)
                    skin.FlashRecordButton(false);
                screenCapture.Stop();
                System.Windows.Forms.SaveFileDialog Dlg = new System.Windows.Forms.SaveFileDialog()
                {
                    Filter = RGLocalization.Localize.extVideo_file_mp4,
                    Title = RGLocalization.Localize.sSave_Video_File
                };
                // Cancelling the save dialog releases the captured backup and reports failure, so
                // no video is written; OK generates the video at the chosen path.
                if (Dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    screenCapture.ReleaseBackup();
                    return Result.Failure;
                }
                else 
                    screenCapture.GenerateVideo(Dlg.FileName);
            }
            else
            {
                if (skin != null)
                    skin.FlashRecordButton(true);
                screenCapture.Start();

            }
            return Result.Success;
        }


        
    }
}
