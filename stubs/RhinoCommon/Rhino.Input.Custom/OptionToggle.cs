// Stand-in for the CAD host SDK's Rhino.Input.Custom.OptionToggle: an on/off command-line option's value.
namespace Rhino.Input.Custom
{
    public class OptionToggle
    {
        public OptionToggle(bool initialValue, string offValue, string onValue)
        {
            CurrentValue = initialValue;
            OffValue = offValue;
            OnValue = onValue;
        }

        public OptionToggle(bool initialValue, Rhino.UI.LocalizeStringPair offValue, Rhino.UI.LocalizeStringPair onValue)
            : this(initialValue, offValue.English, onValue.English) { }

        public bool CurrentValue { get; set; }
        internal string OffValue { get; }
        internal string OnValue { get; }
    }
}
