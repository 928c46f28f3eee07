// Stand-in for System.Speech.Recognition.Grammar (what the recognizer listens for): a plain object.
namespace System.Speech.Recognition
{
    public class Grammar
    {
        public Grammar(GrammarBuilder builder)
        {
        }
    }
}
