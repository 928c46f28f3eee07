// Stand-in for RhinoCommon's Rhino.UI.LocalizeStringPair: a text in English and in the user's language.
namespace Rhino.UI
{
    public class LocalizeStringPair
    {
        public LocalizeStringPair(string english, string local)
        {
            English = english;
            Local = local;
        }

        public string English { get; }
        public string Local { get; }

        public override string ToString()
        {
            return Local;
        }
    }
}
