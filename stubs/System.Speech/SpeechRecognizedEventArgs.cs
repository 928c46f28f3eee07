// Stand-in for System.Speech.Recognition.SpeechRecognizedEventArgs (the recognizer's "phrase heard" event data): the
// stand-in recognizer hears nothing, so nothing raises it.
using System;

namespace System.Speech.Recognition
{
    public class SpeechRecognizedEventArgs : EventArgs
    {
        public RecognitionResult Result { get; }
    }
}
