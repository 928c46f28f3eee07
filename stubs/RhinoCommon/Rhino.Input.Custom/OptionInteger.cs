// Stand-in for the CAD host SDK's Rhino.Input.Custom.OptionInteger: a whole-number command-line option's value and limits.
namespace Rhino.Input.Custom
{
    public class OptionInteger
    {
        public OptionInteger(int initialValue)
            : this(initialValue, int.MinValue, int.MaxValue)
        {
        }

        public OptionInteger(int initialValue, int lowerLimit, int upperLimit)
        {
            CurrentValue = initialValue;
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        public OptionInteger(int initialValue, bool setLowerLimit, int limit)
            : this(initialValue, setLowerLimit ? limit : int.MinValue, setLowerLimit ? int.MaxValue : limit)
        {
        }

        public int CurrentValue { get; set; }
        internal int LowerLimit { get; }
        internal int UpperLimit { get; }
    }
}
