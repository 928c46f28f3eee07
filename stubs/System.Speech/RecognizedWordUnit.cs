// Stand-in for System.Speech.Recognition.RecognizedWordUnit (one word of a recognized phrase).
namespace System.Speech.Recognition
{
    public class RecognizedWordUnit
    {
        public string Text { get; }
    }
}
