// Stand-in for System.Speech.Recognition.Choices (a set of phrases the recognizer may hear): a plain object.
namespace System.Speech.Recognition
{
    public class Choices
    {
        public void Add(params string[] phrases)
        {
        }
    }
}
