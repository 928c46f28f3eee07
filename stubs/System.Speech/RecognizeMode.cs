// Stand-in for System.Speech.Recognition.RecognizeMode (whether the recognizer stops after one phrase or goes on).
namespace System.Speech.Recognition
{
    public enum RecognizeMode
    {
        Multiple
    }
}
