// Stand-in for System.Speech.Recognition.SpeechRecognitionEngine (the speech recognizer, a device): with no recording
// device on this machine its audio input cannot be set, so nothing is ever loaded, heard or recognized.
using System;
using System.Globalization;

namespace System.Speech.Recognition
{
    public class SpeechRecognitionEngine : IDisposable
    {
        public SpeechRecognitionEngine(CultureInfo culture)
        {
        }

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;

        public event EventHandler<LoadGrammarCompletedEventArgs> LoadGrammarCompleted;

        /// <summary>As the real engine does when no recording device is present: refuses.</summary>
        public void SetInputToDefaultAudioDevice()
        {
            throw new InvalidOperationException("No audio input device was found on this machine.");
        }

        public void LoadGrammarAsync(Grammar grammar)
        {
        }

        public void RecognizeAsync(RecognizeMode mode)
        {
        }

        public void Dispose()
        {
        }
    }
}
