// Stand-in for System.Speech.Recognition.LoadGrammarCompletedEventArgs (the recognizer's "grammar loaded" event data):
// the stand-in recognizer never loads a grammar, so nothing raises it.
using System;

namespace System.Speech.Recognition
{
    public class LoadGrammarCompletedEventArgs : EventArgs
    {
    }
}
