// Stand-in for System.Speech.Recognition.GrammarBuilder (builds a recognizer grammar from choices): a plain object.
namespace System.Speech.Recognition
{
    public class GrammarBuilder
    {
        public void Append(Choices alternateChoices)
        {
        }
    }
}
