/*
 * Voice command support: recognizes spoken phrases taken from the voice command settings and sends
 * the mapped command text to Rhino as keystrokes. The constructor creates a recognition engine for
 * the current UI culture. Enable binds the default microphone and loads a grammar built from the
 * setting keys asynchronously. Recognition starts only when the grammar load completes, and
 * IsRunning reports true only from that point. Disable detaches the recognition handler, disposes
 * the engine and clears the running flag.
 */
using EvroTra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Recognition;
using System.Windows.Forms;
namespace RhinoGold.VoiceRecognition
{
    public class VoiceReconigtion
    {
        private bool sIsRunning = false;
        private string sErrorMessage;
        private SpeechRecognitionEngine sSpeechRecognitionEngine;
        public VoiceReconigtion()
        {
            try
            {
                // Throws if no recognizer is installed for the current UI culture; the catch
                // passes the exception on to the caller.
                this.sSpeechRecognitionEngine = new SpeechRecognitionEngine(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public void Disable()
        {
            this.sSpeechRecognitionEngine.SpeechRecognized -= SpeechRecognitionEngine_SpeechRecognized;
            this.sSpeechRecognitionEngine.Dispose();
            this.sIsRunning = false;
        }
        public bool Enable()
        {
            try
            {
                // The microphone message is set before binding the audio device and cleared after
                // it succeeds. If that call throws, the user sees this message instead of the raw
                // exception text.
                this.sErrorMessage = RGLocalization.Localize.sThere_is_not_any_microphone_installed;

                this.sSpeechRecognitionEngine.SetInputToDefaultAudioDevice();
                this.sErrorMessage = string.Empty;

                Dictionary<string, string> Commands = RhinoGoldSettings.Settings.VoiceCommands.Commands;

                // Only the dictionary keys become recognizable phrases; the values are the command
                // text sent when a phrase is heard.
                Choices CommandName = new Choices();
                foreach (KeyValuePair<string, string> Pair in Commands)
                {
                    CommandName.Add(Pair.Key);
                }

                GrammarBuilder GrammarBuilder = new GrammarBuilder();
                GrammarBuilder.Append(CommandName);

                Grammar Dictation = new Grammar(GrammarBuilder);
                this.sSpeechRecognitionEngine.LoadGrammarCompleted += SpeechRecognitionEngine_LoadGrammarCompleted;
                // Returns before loading finishes, so Enable can return true while IsRunning is
                // still false.
                this.sSpeechRecognitionEngine.LoadGrammarAsync(Dictation);

                this.sSpeechRecognitionEngine.SetInputToDefaultAudioDevice();

            }
            catch (Exception ex)
            {
                if (string.IsNullOrEmpty(this.sErrorMessage))
                {
                    DialogResult DialogResult = MessageBox.Show(ex.ToString());
                }
                else
                {
                    DialogResult DialogResult = MessageBox.Show(this.sErrorMessage);
                }
                return false;
            }
            return true;
        }

        public bool IsRunning()
        {
            return this.sIsRunning;
        }

        void SpeechRecognitionEngine_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // The recognized phrase is looked up as a whole in the current settings. A phrase with
            // no entry is ignored.
            string Command;
            Dictionary<string, string> CommandList = RhinoGoldSettings.Settings.VoiceCommands.Commands;
            // Recognized words are joined with single spaces, so a key must use the same spacing
            // to match.
            if (CommandList.TryGetValue(string.Join(" ", e.Result.Words.Select(w => w.Text)), out Command))
            {
                Rhino.RhinoApp.SendKeystrokes(Command, true);
            }
        }

        void SpeechRecognitionEngine_LoadGrammarCompleted(object sender, LoadGrammarCompletedEventArgs e)
        {
            // RecognizeMode.Multiple keeps listening after each phrase instead of stopping after
            // the first result.
            this.sSpeechRecognitionEngine.RecognizeAsync(RecognizeMode.Multiple);
            this.sSpeechRecognitionEngine.SpeechRecognized += SpeechRecognitionEngine_SpeechRecognized;
            this.sIsRunning = true;
        }
    }
}
