// Stand-in for the CAD host SDK's Rhino.Input.Custom.OptionDouble: a number command-line option's value and limits.
namespace Rhino.Input.Custom
{
    public class OptionDouble
    {
        public OptionDouble(double initialValue)
        {
            CurrentValue = InitialValue = initialValue;
            LowerLimit = RhinoMath.UnsetValue;
            UpperLimit = RhinoMath.UnsetValue;
        }

        public OptionDouble(double initialValue, double lowerLimit, double upperLimit)
        {
            CurrentValue = InitialValue = initialValue;
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        public OptionDouble(double initialValue, bool setLowerLimit, double limit)
            : this(initialValue, setLowerLimit ? limit : RhinoMath.UnsetValue, setLowerLimit ? RhinoMath.UnsetValue : limit)
        {
        }

        public double CurrentValue { get; set; }
        public double InitialValue { get; private set; }
        internal double LowerLimit { get; }
        internal double UpperLimit { get; }

        internal bool Accepts(double value)
        {
            return (!RhinoMath.IsValidDouble(LowerLimit) || value >= LowerLimit) && (!RhinoMath.IsValidDouble(UpperLimit) || value <= UpperLimit);
        }
    }
}
