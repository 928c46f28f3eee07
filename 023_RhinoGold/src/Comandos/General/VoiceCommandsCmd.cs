/*
 * Rhino command that toggles voice commands. If recognition is running it is disabled at once;
 * otherwise a background worker plays a wav file next to the assembly and, once that finishes,
 * enables recognition. The worker and the recognizer are static, so every instance shares them,
 * and a run that arrives while the worker is still busy does nothing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using RhinoGold.VoiceRecognition;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoGold.Comandos.General
{
    [System.Runtime.InteropServices.Guid("bdf93123-f542-46ca-a143-7652b4ebfd09")]
    public class VoiceCommandsCmd : Command
    {
        static VoiceReconigtion voiceRecognition;
        static BackgroundWorker worker;

        public VoiceCommandsCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the VoiceCommandsCmd command.</summary>
        public static VoiceCommandsCmd Instance { get; private set; }

        public override string EnglishName
        {
            get { return "RGVoiceCommandsCmd"; }
        }

        public override string LocalName
        {
            get { return "RGVoiceCommandsCmd"; }
        }

        public bool IsVoiceRecognitionRunning()
        {
            if (voiceRecognition == null)
                return false;
            return voiceRecognition.IsRunning();
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The worker is created once and reused. While the previous run is still busy, it is
            // not started again.
            if (worker == null)
            {
                worker = new BackgroundWorker();
                worker.DoWork += (s, e) =>
                {
                    DelayedPlaySound();

                };
                // Enabling waits for completion so the sound ends before recognition starts;
                // completion also fires when the sound file is missing, so recognition is still
                // enabled.
                worker.RunWorkerCompleted += (s, e) => SetVoiceCommands(true);
            }
            if (IsVoiceRecognitionRunning())
                SetVoiceCommands(false);
            else if (!worker.IsBusy)
                worker.RunWorkerAsync();
            return Result.Success;
        }

        private static bool SetVoiceCommands(bool enable)
        {
            if (enable)
            {
                try
                {
                    // The recognizer is built lazily on first enable; any exception from building
                    // or enabling it shows the language-pack message and returns false.
                    if (voiceRecognition == null)
                        voiceRecognition = new VoiceReconigtion();
                    return voiceRecognition.Enable();
                }
                catch
                {
                    MessageBox.Show(RGLocalization.Localize.sUnable_to_load_voice_commands_Please_install_the_speech_recognition_language_pack);
                    return false;
                }
            }
            else
            {
                // Disabling before any enable does nothing because the recognizer is still null.
                voiceRecognition?.Disable();
                return true;
            }
        }

        private static void DelayedPlaySound()
        {
            SoundPlayer i = new SoundPlayer();
            string directoryPath = Assembly.GetExecutingAssembly().Location;
            directoryPath = Path.GetDirectoryName(directoryPath);
            if (directoryPath != null)
            {
                var filePath = Path.Combine(directoryPath, "Voice Carries.wav");
                if (!System.IO.File.Exists(filePath))
                    return;
                i.SoundLocation = filePath;
                // PlaySync blocks the worker thread until the sound ends, which is what delays
                // enabling.
                i.PlaySync();
            }
        }
    }
}
