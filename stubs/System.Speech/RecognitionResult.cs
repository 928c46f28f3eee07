// Stand-in for System.Speech.Recognition.RecognitionResult (a phrase the recognizer heard, word by word).
using System.Collections.ObjectModel;

namespace System.Speech.Recognition
{
    public class RecognitionResult
    {
        public ReadOnlyCollection<RecognizedWordUnit> Words { get; }
    }
}
