// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetInteger: asks for a whole number within optional limits;
// an empty answer takes the default when one is set.
using System.Globalization;

namespace Rhino.Input.Custom
{
    public class GetInteger : GetBaseClass
    {
        int m_lower = int.MinValue;
        int m_upper = int.MaxValue;
        int? m_default;

        public void SetLowerLimit(int lowerLimit, bool strictlyGreaterThan)
        {
            m_lower = strictlyGreaterThan ? lowerLimit + 1 : lowerLimit;
        }

        public void SetUpperLimit(int upperLimit, bool strictlyLessThan)
        {
            m_upper = strictlyLessThan ? upperLimit - 1 : upperLimit;
        }

        public void SetDefaultInteger(int defaultValue)
        {
            m_default = defaultValue;
            SetCommandPromptDefault(defaultValue.ToString(CultureInfo.InvariantCulture));
        }

        public new int Number()
        {
            return (int)base.Number();
        }

        public GetResult Get()
        {
            return Ask(line => int.TryParse(line, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) && value >= m_lower && value <= m_upper
                ? Take(value) : GetResult.NoResult);
        }

        internal override GetResult EmptyAnswer()
        {
            return m_default.HasValue ? Take(m_default.Value) : base.EmptyAnswer();
        }

        GetResult Take(int value)
        {
            m_number = value;
            return GetResult.Number;
        }
    }
}
