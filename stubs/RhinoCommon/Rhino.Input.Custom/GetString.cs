// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetString: asks for a line of text; an empty answer takes
// the default string when one is set.
namespace Rhino.Input.Custom
{
    public class GetString : GetBaseClass
    {
        string m_default;

        public void SetDefaultString(string defaultValue)
        {
            m_default = defaultValue;
            SetCommandPromptDefault(defaultValue);
        }

        public GetResult Get()
        {
            return Ask(Take);
        }

        internal override GetResult EmptyAnswer()
        {
            return m_default != null ? Take(m_default) : base.EmptyAnswer();
        }

        GetResult Take(string text)
        {
            m_string = text;
            return GetResult.String;
        }
    }
}
