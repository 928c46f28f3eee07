// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetNumber: asks for a number within optional limits;
// an empty answer takes the default number when one is set.
using System.Globalization;

namespace Rhino.Input.Custom
{
    public class GetNumber : GetBaseClass
    {
        double m_lower = RhinoMath.UnsetValue;
        double m_upper = RhinoMath.UnsetValue;
        bool m_strictLower;
        bool m_strictUpper;
        double m_default = RhinoMath.UnsetValue;

        public void SetLowerLimit(double lowerLimit, bool strictlyGreaterThan)
        {
            m_lower = lowerLimit;
            m_strictLower = strictlyGreaterThan;
        }

        public void SetUpperLimit(double upperLimit, bool strictlyLessThan)
        {
            m_upper = upperLimit;
            m_strictUpper = strictlyLessThan;
        }

        public void SetDefaultNumber(double defaultNumber)
        {
            m_default = defaultNumber;
            SetCommandPromptDefault(defaultNumber.ToString(CultureInfo.InvariantCulture));
        }

        public GetResult Get()
        {
            return Ask(line => TryParseNumber(line, out double number) && InLimits(number) ? Take(number) : GetResult.NoResult);
        }

        internal override GetResult EmptyAnswer()
        {
            return RhinoMath.IsValidDouble(m_default) ? Take(m_default) : base.EmptyAnswer();
        }

        GetResult Take(double number)
        {
            m_number = number;
            return GetResult.Number;
        }

        bool InLimits(double number)
        {
            if (RhinoMath.IsValidDouble(m_lower) && (m_strictLower ? number <= m_lower : number < m_lower))
                return false;
            if (RhinoMath.IsValidDouble(m_upper) && (m_strictUpper ? number >= m_upper : number > m_upper))
                return false;
            return true;
        }
    }
}
